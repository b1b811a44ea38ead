/*
 * Builds and runs the SQL behind an order's payments, combining several orders into one,
 * cancelling or hiding an order, and small ORDER_H lookups keyed by sale date and check number.
 * CombineOrder loads each source order with GenerateOrderFromExistsRecord and merges its items and
 * charges into the target order. It then recalculates the target with CalcTotal, saves it through
 * InsertOrder, and only afterwards voids and deletes the source orders. CancelOrder raises
 * CancelPending first, prints, and runs a guarded cancellation batch, clearing the flag again if
 * anything throws. Text values placed inside SQL literals go through EscapeSqlText.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Management;
using System.Text;
using System.Threading.Tasks;
using ZENMETOR;
using ZENMETOR.Util;
using Models;
using Models.Enum;
using MR_EInvoice;
using POPs;
using DorteRel.Common;
using DorteRel.Helper;
using DorteRel.Repositories.Bundle;
using static ZENMETOR.Util.clsConfig;
using static ZENMETOR.Util.clsUtil;
using static DorteRel.Helper.OrderHelper;
using DorteRel.Helper;
using Models;
using Models.Enum;
using System.Threading.Tasks;
using System.Collections.Generic;
using MenuTreeClientWs;
using DorteRel.Common;
using DorteRel.Repositories.Bundle;
using static DorteRel.Helper.OrderHelper;
using static DorteRel.Repositories.OrdersIntegrationRepository;
using MenutreeOrderStatusEnum = Models.Fenravan.Enum.OrderStatusEnum;
using NorsaBex;
using static DorteRel.Initializer;

namespace DorteRel.Repositories
{
    public partial class OrderRepository : BaseRepository
    {
        /// <summary>
        /// Appends the insert statements for one payment to sbQuery. Only two cases return true: an
        /// INHOUSE payment written as a point payment, and an INHOUSE payment written as a paid
        /// service-provider payment. Complimentary, cash, terminal card and Qlub payments still
        /// append their statements but fall through to return false, and other pay types append
        /// nothing.
        /// </summary>
        static bool AppenedOrderPayment(StringBuilder sbQuery, Order order, string posId, OrderPayment payment)
        {

            // Within INHOUSE, the point payment takes precedence: once points are present it
            // returns early, so the paid service-provider insert below is not appended for that
            // order.
            if (payment.PayType == PaymentMethodsEnum.INHOUSE)
            {
                List<PointAppliedItem> pointDataList = null;

                if (order.OrderPoints != null)
                {
                    // Either rewarded or consumed points above zero are enough to write the point
                    // payment.
                    if (order.OrderPoints.PointsRewards > 0 || order.OrderPoints.PointsConsumed > 0)
                    {
                        PAYINFO info = new PAYINFO();
                        info.dpayedPoints = order.OrderPoints.PointsConsumed;
                        info.dpayed = order.OrderPoints.PointPrice;
                        // A null OverrideSumTax counts as zero. For example, OverrideAmt 100,
                        // OverrideSumTax 5 and PointPrice 30 give dorgbal 105 and dafterbal 75.
                        info.dorgbal = order.OverrideAmt + (order.OverrideSumTax ?? 0);
                        info.dafterbal = info.dorgbal - info.dpayed;
                        // Customer is dereferenced without a null check here, so this branch
                        // expects the order to carry a customer. The cash, terminal and Qlub
                        // branches use ?. instead.
                        info.strcardno = order.Customer.CustomerCard;
                        info.strcustomercode = order.Customer.CustomerCode;


                        SalesRepository.AppendInsertPointPaymentQuery(sbQuery,
                            info
                            , order.TableInfo.tablecode
                            , order.TableInfo.saledate
                            , order.TableInfo.check_num
                            , null
                            , posId
                            , clsConfig.getcashboxcode()
                            , clsUtil.getempno()
                            , ServiceProviderRepository.GetServiceProviderPayAccount(order.ServiceProvider)
                            );

                        return true;
                    }
                }




                // An INHOUSE order with no points that is not marked Paid appends nothing and
                // returns false.
                if (order.PayStatus == PayStatusEnum.Paid)
                {
                    pointDataList = new List<PointAppliedItem>();


                    // Collects only items paid by points that have a positive point price, keyed
                    // by their SNO as text, with 0 as the second value.
                    foreach (var orderitem in order.OrderItems)
                    {
                        if (orderitem.PaidByPoints && orderitem.PointPrice > 0)
                            pointDataList.Add(new PointAppliedItem(orderitem.SNO.ToString(), 0, orderitem.PointPrice));
                    }

                    // The payment amount is recorded as both the paid amount and the original
                    // balance, with zero change.
                    SalesRepository.AppenedInsertServiceProviderPaidQuery(sbQuery,
                          new PAYINFO() { dchange = 0, dpayed = payment.Amount, dorgbal = payment.Amount }
                          , order.TableCode
                          , order.TableInfo.saledate
                          , order.TableInfo.check_num
                          , posId
                          , clsConfig.getcashboxcode()
                          , order.TableInfo.EmpCode
                          , order.TableInfo.EmpCode
                          , ServiceProviderRepository.GetServiceProviderPayAccount(order.ServiceProvider)
                          , payment.PayType
                          , order.OrderPoints
                          , pointDataList
                          );

                    return true;
                }
            }
            else if (payment.PayType == PaymentMethodsEnum.ComplimentaryPayment)
            {
                // Complimentary payments use the same amount-as-balance shape, with zero change,
                // and pass false as the last argument.
                SalesRepository.AppendComplimentryPayments(sbQuery,
                    new PAYINFO() { dchange = 0, dpayed = payment.Amount, dorgbal = payment.Amount }
                    , order.TableCode
                    , order.TableInfo.saledate
                    , order.TableInfo.check_num
                    , posId
                    , clsConfig.getcashboxcode()
                    , order.TableInfo.EmpCode
                    , false);
            }
            else
            {

                // Cash, terminal card and Qlub all compute the balance the same way: dorgbal =
                // OverrideAmt + tax, and dafterbal = dorgbal − payment. For example, 100 + 5 with
                // a payment of 60 leaves 45.
                if (payment.PayType == PaymentMethodsEnum.CASH)
                {
                    SalesRepository.AppendInsertCashPayment(sbQuery,

                        new PAYINFO()
                        {
                            strcpname = null
                         ,
                            strcodeCP = null
                         ,
                            dchange = 0
                         ,
                            Gratuity = order.TableInfo.TipAmt.ToString()
                         ,
                            dpayed = payment.Amount
                         ,
                            dorgbal = order.OverrideAmt + (order.OverrideSumTax ?? 0)
                         ,
                            dafterbal = order.OverrideAmt + (order.OverrideSumTax ?? 0) - payment.Amount
                         ,
                            strcardno = order.Customer?.CustomerCard
                         ,
                            strcustomercode = order.Customer?.CustomerCode
                        },
                        "3"
                      , new SCHKINFO()
                      {
                          tab_code = order.TableInfo.tablecode
                         ,
                          saledate = order.TableInfo.saledate
                         ,
                          check_num = order.TableInfo.check_num
                         ,
                          regempcode = order.TableInfo.EmpCode
                      }
                    , false
                    , posId
                    , clsConfig.getcashboxcode()
                    , order.TableInfo.EmpCode);
                }
                else if (payment.PayType == PaymentMethodsEnum.TerminalCard)
                {
                    // For terminal cards, the payment's Data1 and Data2 fill the card code and
                    // card name fields, which stay null for cash and Qlub.
                    SalesRepository.AppendInsertTerminalCardPayment(sbQuery,
                        new PAYINFO() { strcodeCP = payment.Data1, strcpname = payment.Data2, dchange = 0, Gratuity = order.TableInfo.TipAmt.ToString(), dpayed = payment.Amount, dorgbal = order.OverrideAmt + (order.OverrideSumTax ?? 0), dafterbal = order.OverrideAmt + (order.OverrideSumTax ?? 0) - payment.Amount, strcardno = order.Customer?.CustomerCard, strcustomercode = order.Customer?.CustomerCode }
                        , new SCHKINFO() { tab_code = order.TableInfo.tablecode, saledate = order.TableInfo.saledate, check_num = order.TableInfo.check_num, regempcode = order.TableInfo.EmpCode }
                        , posId
                        , clsConfig.getcashboxcode()
                        , order.TableInfo.EmpCode);
                }
                else if (payment.PayType == PaymentMethodsEnum.Qlub)
                {
                    SalesRepository.AppendInsertQlubPayment(sbQuery,
                        new PAYINFO()
                        {
                            strcpname = null
                       ,
                            strcodeCP = null
                       ,
                            dchange = 0
                       ,
                            Gratuity = order.TableInfo.TipAmt.ToString()
                       ,
                            dpayed = payment.Amount
                       ,
                            dorgbal = order.OverrideAmt + (order.OverrideSumTax ?? 0)
                       ,
                            dafterbal = order.OverrideAmt + (order.OverrideSumTax ?? 0) - payment.Amount
                       ,
                            strcardno = order.Customer?.CustomerCard
                       ,
                            strcustomercode = order.Customer?.CustomerCode
                        }
                      , "3"
                      , new SCHKINFO()
                      {
                          tab_code = order.TableInfo.tablecode
                     ,
                          saledate = order.TableInfo.saledate
                     ,
                          check_num = order.TableInfo.check_num
                     ,
                          regempcode = order.TableInfo.EmpCode
                      }
                    , false
                    , posId
                    , clsConfig.getcashboxcode()
                    , order.TableInfo.EmpCode);
                }
            }
            // Reached by every non-early-return path, including the pay types that did append
            // statements above.
            return false;

        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. A null input returns null, which string interpolation renders as
        /// empty.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Sets ORDER_H.TAX to the sum of the order's ORDER_H_TAXES rows. Each row is rounded to
        /// Util.Round places before summing, and the total is rounded again. With Round 2, rows
        /// 1.234 and 2.346 give 1.23 + 2.35 = 3.58. ISNULL yields 0 when the order has no tax rows.
        /// </summary>
        private static void AppendUpdateTAXQuery(StringBuilder sbQuery, string saledate, string check_num)
        {
            sbQuery.AppendLine("UPDATE ORDER_H SET");
            sbQuery.AppendLine($"TAX = ISNULL((SELECT ROUND(SUM(ROUND(TaxAmount, {Util.Round})), {Util.Round}) FROM ORDER_H_TAXES WHERE SALEDATE = '{EscapeSqlText(saledate)}' AND CHECK_NO = '{EscapeSqlText(check_num)}'), 0)");
            sbQuery.AppendLine($"WHERE SALEDATE = '{EscapeSqlText(saledate)}' AND CHECK_NO = '{EscapeSqlText(check_num)}'");
            sbQuery.AppendLine();
        }

        /// <summary>
        /// Marks an order hidden. GetSourceType throws when the order is missing, so the HIDE
        /// update is never reached for an unknown order.
        /// </summary>
        public static void HideOrder(string saledate, string checkno)
        {
            var source = GetSourceType(saledate, checkno);


            switch (source)
            {
                // For call-center orders, a cancel is also sent on a background task that is not
                // awaited. The HIDE update below runs whether or not that send completes.
                case SourceTypeEnum.FromCallCenterServer:
                    var branch = GetBranchCode(saledate, checkno);
                    // The remote order id is the sale date and check number joined with no
                    // separator.
                    var targetSourceId = saledate + checkno;
                    Task.Run(() => ORD_SENDER.CancelOrder(branch, targetSourceId));
                    break;
            }

            clsDBProcess.DBExec($"UPDATE ORDER_H SET HIDE = 1 WHERE SALEDATE = '{EscapeSqlText(saledate)}' AND CHECK_NO = '{EscapeSqlText(checkno)}'");
        }

        /// <summary>
        /// Counts only checks dated Util.GetHDate(), matching SOURCE_TYPE against the enum's
        /// integer value.
        /// </summary>
        public static int GetCountOfChecks(SourceTypeEnum source)
        {
            return str2int32(clsDBProcess.DBSelect($"SELECT COUNT(*) FROM ORDER_H WHERE SALEDATE = '{Util.GetHDate()}' AND SOURCE_TYPE = {(int)source}"));
        }

        public static string GetBranchCode(string saledate, string checkno)
        {
            // DBSelect with only a query returns a single value as a string; this is empty or null
            // when no row matches.
            return clsDBProcess.DBSelect($"SELECT BRANCH_CODE FROM ORDER_H WHERE SALEDATE = '{EscapeSqlText(saledate)}' AND CHECK_NO = '{EscapeSqlText(checkno)}'");
        }

        /// <summary>
        /// Returns the order's payments as (pay type, pay type name, amount) tuples, with the
        /// amount parsed through str2float.
        /// </summary>
        public static IReadOnlyList<Tuple<string, string, double>> GetPayments(string saledate, string checkNo)
        {
            var dt = new DataTable();

            var sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT T.*, D.NAME FROM VIEW_ORDER_AC_PAYTYPE T");
            // The name lookup splits PAY_TYPE: the first two characters match BASH_CODE and the
            // last three, cast to INT, match BASD_CODE. PAY_TYPE "AB007", for example, joins on
            // BASH_CODE "AB" and BASD_CODE 7. The INNER JOIN drops payments with no matching BAS_D
            // row.
            sbQuery.AppendLine("INNER JOIN BAS_D D ON D.BASH_CODE = LEFT(PAY_TYPE, 2) AND D.BASD_CODE = CAST(RIGHT(PAY_TYPE, 3) AS INT)");
            sbQuery.AppendLine($"WHERE SALEDATE = '{EscapeSqlText(saledate)}' AND CHECK_NO = '{EscapeSqlText(checkNo)}'");


            clsDBProcess.DBSelect(sbQuery.ToString(), dt);

            var data = new List<Tuple<string, string, double>>();

            foreach (DataRow row in dt.Rows)
            {
                data.Add(new Tuple<string, string, double>(row["PAY_TYPE"]?.ToString(), row["NAME"]?.ToString(), str2float(row["AMT"]?.ToString())));
            }

            return data;
        }

        /// <summary>
        /// Returns the first ORDER_H row with the given SOURCE_ID, or null when none exists. With
        /// no ORDER BY, which row comes first among duplicates is not fixed.
        /// </summary>
        public static DataRow GetOrderHSourceID(string id)
        {
            var dt = new DataTable();

            clsDBProcess.DBSelect($"SELECT * FROM ORDER_H WHERE SOURCE_ID = '{EscapeSqlText(id)}'", dt);

            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0];
            }

            return null;
        }

        public static string GetSourceId(string saledate, string checkNo)
        {
            return clsDBProcess.DBSelect($"SELECT SOURCE_ID FROM ORDER_H WHERE SALEDATE = '{EscapeSqlText(saledate)}' AND CHECK_NO = '{EscapeSqlText(checkNo)}'");
        }

        /// <summary>
        /// Resolves a SOURCE_ID to its order key, or null when not found. Note that the OrderID
        /// constructor takes sale date, check number and then tab code.
        /// </summary>
        public static OrderID GetOrderId(string sourceId)
        {
            var dt = new DataTable();

            clsDBProcess.DBSelect($"SELECT TAB_CODE, SALEDATE, CHECK_NO FROM ORDER_H WHERE SOURCE_ID = '{EscapeSqlText(sourceId)}'", dt);
            if (dt?.Rows.Count > 0)
            {
                return new OrderID(dt.Rows[0]["SALEDATE"].ToString(), dt.Rows[0]["CHECK_NO"].ToString(), dt.Rows[0]["TAB_CODE"].ToString());
            }

            return null;
        }

        /// <summary>
        /// Throws "Order not found" when no row matches or SOURCE_TYPE is blank. Otherwise the
        /// stored integer is cast directly to SourceTypeEnum.
        /// </summary>
        public static SourceTypeEnum GetSourceType(string saledate, string checkNo)
        {
            var source = clsDBProcess.DBSelect($"SELECT SOURCE_TYPE FROM ORDER_H WHERE SALEDATE = '{EscapeSqlText(saledate)}' AND CHECK_NO = '{EscapeSqlText(checkNo)}'");

            if (string.IsNullOrWhiteSpace(source))
            {
                throw new Exception("Order not found");
            }

            return (SourceTypeEnum)str2int32(source);
        }

        /// <summary>
        /// Checks ORDER_H first. SALE_H is queried only when the order was not found there and
        /// checkInSaleH is true.
        /// </summary>
        public static bool IsOrderExists(string sourceId, bool checkInSaleH = true)
        {
            bool isExists = !string.IsNullOrWhiteSpace(clsDBProcess.DBSelect($"SELECT TOP 1 SOURCE_ID FROM ORDER_H WHERE SOURCE_ID = '{EscapeSqlText(sourceId)}'"));

            if (!isExists && checkInSaleH)
            {
                isExists = !string.IsNullOrWhiteSpace(clsDBProcess.DBSelect($"SELECT TOP 1 SOURCE_ID FROM SALE_H WHERE SOURCE_ID = '{EscapeSqlText(sourceId)}'"));
            }

            return isExists;
        }

        /// <summary>
        /// Single-order overload that wraps the old order key in a one-element list and discards
        /// the new order id returned by the list overload.
        /// </summary>
        public static void CombineOrder(
             string oldTabCode
            , string oldSaledate
            , string oldCheckno
            , string newTabCode
            , string newSaleDate
            , string newCheckNo
            , CombineOrderBundle bundle
            , string posID
            , string combineType
            )
        {
            CombineOrder(new List<OrderID>() { new OrderID(oldSaledate, oldCheckno, oldTabCode) }, newTabCode, newSaleDate, newCheckNo, bundle, posID, combineType);
        }

        /// <summary>
        /// Merges the listed orders into the existing order at newSaleDate/newCheckNo and returns
        /// the saved order's id. The target is fully saved and its print tasks finished before any
        /// source order is voided, deleted or marked combined.
        /// </summary>
        public static OrderID CombineOrder(
             List<OrderID> orders
            , string newtabCode
            , string newSaleDate
            , string newCheckNo
            , CombineOrderBundle bundle
            , string posID
            , string combineType
            , string empCode = null
            )
        {
            // The target's own items stay in place; the source items are appended to them below.
            var newOrder = OrderHelper.GenerateOrderFromExistsRecord(newSaleDate, newCheckNo);
            var tableInfo = newOrder.TableInfo;

            double serviceCharge = 0;
            double serviceChargeTax = 0;
            double deliveryCharge = 0;
            double deliveryChargeTax = 0;
            var combinedServiceChargeTaxes = new List<TaxValues>();
            var combinedDeliveryChargeTaxes = new List<TaxValues>();

            var menutreeOrders = new List<string>();

            // Table charges are copied in one batch before the items are merged. The running index
            // i gives each copy statement its own position.
            if (bundle.CombineTableCharge)
            {
                var query = new StringBuilder();
                int i = 0;
                foreach (var ord in orders)
                {
                    query.AppendLine(DineInRepository.AppendCopyTableChargeToAnotherOrder(ord.TabCode, ord.SaleDate, ord.CheckNo, newtabCode, newSaleDate, newCheckNo, i++));
                }

                // Avoids executing an empty batch when the order list is empty.
                if (query.Length > 0)
                {
                    clsDBProcess.DBExec(query.ToString());
                }
            }

            foreach (var order in orders)
            {
                var ord = OrderHelper.GenerateOrderFromExistsRecord(order.SaleDate, order.CheckNo);

                // Menutree source order numbers are remembered so those orders can be marked
                // Combined after the local deletes.
                if (ord.TableInfo.sourceType == SourceTypeEnum.FromMenutree)
                {
                    menutreeOrders.Add(ord.SourceInfo.SourceOrderNumber);
                }

                foreach (var item in ord.OrderItems)
                {
                    // OldLink is tab code, sale date and check number concatenated. Together with
                    // OldSno and OldLno it lets each merged line be traced to its source line.
                    item.OldLink = order.TabCode + order.SaleDate + order.CheckNo;
                    item.OldSno = item.SNO;
                    item.OldLno = item.LNO;
                }

                newOrder.OrderItems.AddRange(ord.OrderItems);

                // Because of else-if, an order with a non-zero service charge contributes only
                // that charge. Its delivery charge is not accumulated even when CombineDelCharge
                // is set.
                if (bundle.CombineServiceCharge && ord.TableInfo.dSurcharge != 0)
                {
                    // For example, source surcharges of 5 and 7 accumulate to 12.
                    serviceCharge += ord.TableInfo.dSurcharge;
                    serviceChargeTax += ord.TableInfo.dSurcharge_Tax;
                    if (ord.TableInfo.SurchargeTaxes != null)
                        combinedServiceChargeTaxes.AddRange(ord.TableInfo.SurchargeTaxes);

                    // combining orders with different surcharge inclusion is not allowed. so we use the same for all
                    tableInfo.dSurcharge_Tax_Inclusive = ord.TableInfo.dSurcharge_Tax_Inclusive;
                }
                else if (bundle.CombineDelCharge && ord.TableInfo.dDelCharge != 0)
                {
                    deliveryCharge += ord.TableInfo.dDelCharge;
                    deliveryChargeTax += ord.TableInfo.dDelChargeTax;
                    if (ord.TableInfo.DeliveryChargeTaxes != null)
                        combinedDeliveryChargeTaxes.AddRange(ord.TableInfo.DeliveryChargeTaxes);

                    // combining orders with different delivery charge inclusion is not allowed. so we use the same for all
                    tableInfo.dDelChargeTaxInclusive = ord.TableInfo.dDelChargeTaxInclusive;
                }
            }

            // The local tableInfo carries the inclusion flags set in the loop, so it is assigned
            // back before CalcTotal runs on the merged items.
            newOrder.TableInfo = tableInfo;

            var calcTotalResult = CalcTotal(newOrder);


            // Re-read after CalcTotal so the combined delivery charges are added on top of the
            // recalculated values.
            tableInfo = newOrder.TableInfo;

            if (bundle.CombineDelCharge)
            {
                // For example, a recalculated delivery charge of 3 plus sources of 4 and 6 gives
                // 13.
                tableInfo.dDelCharge += deliveryCharge;
                tableInfo.dDelChargeTax += deliveryChargeTax;

                if (tableInfo.DeliveryChargeTaxes != null)
                {
                    // The combined delivery taxes are merged into the recalculated order's
                    // DeliveryChargeTaxes list; without a list, the combined entries are used.
                    tableInfo.DeliveryChargeTaxes = combinedDeliveryChargeTaxes.Concat(tableInfo.DeliveryChargeTaxes).ToList();
                }
                else if (combinedDeliveryChargeTaxes.Count > 0)
                {
                    // Used when the recalculated order has no delivery tax list but the sources
                    // contributed entries.
                    tableInfo.DeliveryChargeTaxes = combinedDeliveryChargeTaxes;
                }
            }

            // An explicit employee code replaces the target's EmpCode only when it is not blank.
            if (!string.IsNullOrWhiteSpace(empCode))
            {
                tableInfo.EmpCode = empCode;
            }

            newOrder.TableInfo = tableInfo;


            SetOrderHeaderValues(newOrder,
                calcTotalResult,
                newOrder.TableInfo,
                FromProcTypeToStrProcess(newOrder.OrderType),
                newOrder.NoTax,
                newOrder.HoldOrder,
                newOrder.ServiceProvider,
                newOrder.ServiceProviderName,
                newOrder.PayStatus,
                newOrder.PayCard,
                newOrder.SpRefNo,
                newOrder.ServerEmpCode,
                newOrder.IsDelivery,
                newOrder.IsDisableTableCharge,
                newOrder.IsNoSurcharge
                );

            // Saves the merged order under the target's existing sale date and check number as a
            // Store-sourced order, passing the bundle's print choices and POS id.
            var newOrdId = InsertOrder(newOrder
                , new InsertOrderBundle()
                {
                    PrintOrder = bundle.PrintCustomerOrder
                    ,
                    PrintKitchen = bundle.PrintKitchen
                    ,
                    PosID = posID
                }, SourceTypeEnum.Store, null, newSaleDate, newCheckNo);

            // Blocks until every pending print task in PrintTasks finishes before the source
            // orders are removed.
            Task.WaitAll(PrintTasks.Keys.ToArray());

            //* do after updating on new order to make sure no error occur and going back to old orders while new order saved
            foreach (var order in orders)
            {

                // Each source order's void, delete, status update and KDS header delete run as
                // separate statements, not in one transaction.
                clsDBProcess.DBExceWithoutTran(AppendOrderDVoid(order.SaleDate, order.CheckNo));

                Delete(order.SaleDate, order.CheckNo);

                clsDBProcess.DBExceWithoutTran(UpdateDeletedOrderStatus(
                    order.TabCode,
                    new string[] { order.SaleDate },
                    new string[] { order.CheckNo },
                    combineType)
                    );

                // Removes the source order's KDS header so the kitchen display no longer lists it.
                clsDBProcess.DBExceWithoutTran($"DELETE FROM ORDER_KDS_H WHERE TAB_CODE = '{EscapeSqlText(order.TabCode)}' AND SALEDATE = '{EscapeSqlText(order.SaleDate)}' AND CHECK_NO = '{EscapeSqlText(order.CheckNo)}'");
            }

            foreach (var mto in menutreeOrders)
            {
                // Runs only after all source orders have been removed locally.
                OrdersIntegrationRepository.UpdateMenuTreeOrderStatus(SourceTypeEnum.FromMenutree, mto, MenutreeOrderStatusEnum.Combined);
            }

            return newOrdId;
        }

        [Obsolete("This should not be used anymore, becuase its making inconsistency between the order amounts")]
        public static void UpdateOrderTableChargeAndTax(string tabCode, string saleDate, string checkNo, double tableCharge, List<TaxValues> tableChargeTax)
        {
            // Reloads the order, replaces its table charge and taxes, and saves it again through
            // InsertOrder with IsTableChargeUpdating set.
            var order = OrderHelper.GenerateOrderFromExistsRecord(saleDate, checkNo);
            var tableInfo = order.TableInfo;

            tableInfo.dTableCharge = tableCharge;

            if (tableChargeTax != null)
            {
                // The tax is the sum of the supplied entries, and the inclusive flag is taken from
                // the first entry alone. A non-null but empty list makes First throw.
                tableInfo.dTableChargeTax = tableChargeTax.Sum(x => x.TaxAmount);

                tableInfo.dTableChargeTaxInclusive = tableChargeTax.First().SnapshotIsIncluded;

                tableInfo.TableChargeTaxes = tableChargeTax;
            }
            else
            {
                // A null tax list clears the table charge tax, its inclusive flag and its tax
                // list.
                tableInfo.dTableChargeTax = 0;
                tableInfo.dTableChargeTaxInclusive = false;
                tableInfo.TableChargeTaxes = null;
            }

            order.TableInfo = tableInfo;

            InsertOrder(order
                , new InsertOrderBundle()
                {
                    IsTableChargeUpdating = true
                }
                , SourceTypeEnum.Store, null, saleDate, checkNo);
        }

        /// <summary>
        /// Rebuilds the shared static column list used when comparing old and new order lines. It
        /// is cleared first, so repeated calls do not duplicate entries.
        /// </summary>
        static void InitIncludeColsForCompare()
        {
            includeColsWhenCompareOldAndNewOrder.Clear();

            includeColsWhenCompareOldAndNewOrder.Add("QTY");
            includeColsWhenCompareOldAndNewOrder.Add("BUSI_TYPE");
            includeColsWhenCompareOldAndNewOrder.Add("ItemSize");
            includeColsWhenCompareOldAndNewOrder.Add("SNO");
            includeColsWhenCompareOldAndNewOrder.Add("LNO");
            includeColsWhenCompareOldAndNewOrder.Add("TNO");
            includeColsWhenCompareOldAndNewOrder.Add("TNO1");
            includeColsWhenCompareOldAndNewOrder.Add("BAS_KM");
            includeColsWhenCompareOldAndNewOrder.Add("USEMEMO");

            // Price columns join the comparison only when position 16 of config CF122 is "1".
            if (codevals("CF122", 16) == "1")
            {
                includeColsWhenCompareOldAndNewOrder.Add("PRICE");
                includeColsWhenCompareOldAndNewOrder.Add("SPRICE");
                includeColsWhenCompareOldAndNewOrder.Add("MPRICE");
                includeColsWhenCompareOldAndNewOrder.Add("MPRICE1");
            }
        }

        /// <summary>
        /// Logs the detail lines that differ between TMP_ORDER_D and ORDER_D. EXCEPT keeps only
        /// pending rows with no identical committed row, so unchanged lines are not logged.
        /// </summary>
        static void AppendOrderDLog(StringBuilder sbQuery, string SaleDate, string CheckNo)
        {
            sbQuery.AppendLine($"SELECT TAB_CODE,SALEDATE,CHECK_NO,SNO,LNO,STATE,POS_ID,ORDER_TYPE,ITEM_CODE,ITEM_SUBMENU,QTY");
            sbQuery.AppendLine($",PRICE,SPRICE,MPRICE,TAX1,TAX2,TAX3,DC_AMT,DC_BAS,DC_Auth,OLD_LINK,BUSI_TYPE,CANCEL_SNO");
            sbQuery.AppendLine($", CANCEL_REASON,REG_EMPCODE,TM_CODE,SEAT_NO,ItemSize,SizePrice,IsEntertainer");
            sbQuery.AppendLine($", SALEMAN,StaffMeal,StaffMealBy,HoldTimeTerm,HoldTimeSort, EventLinkID");
            // SELECT INTO creates #Result, so this batch can run once per session unless the temp
            // table is dropped afterwards.
            sbQuery.AppendLine($"INTO #Result FROM TMP_ORDER_D WITH (NOLOCK) WHERE SALEDATE='{EscapeSqlText(SaleDate)}' AND CHECK_NO='{EscapeSqlText(CheckNo)}'");

            sbQuery.AppendLine($"EXCEPT");

            sbQuery.AppendLine($"SELECT TAB_CODE,SALEDATE,CHECK_NO,SNO,LNO,STATE,POS_ID,ORDER_TYPE,ITEM_CODE,ITEM_SUBMENU,QTY");
            sbQuery.AppendLine($",PRICE,SPRICE,MPRICE,TAX1,TAX2,TAX3,DC_AMT,DC_BAS,DC_Auth,OLD_LINK,BUSI_TYPE,CANCEL_SNO");
            sbQuery.AppendLine($", CANCEL_REASON,REG_EMPCODE,TM_CODE,SEAT_NO,ItemSize,SizePrice,IsEntertainer");
            sbQuery.AppendLine($", SALEMAN,StaffMeal,StaffMealBy,HoldTimeTerm,HoldTimeSort, EventLinkID");
            sbQuery.AppendLine($"FROM ORDER_D WITH (NOLOCK) WHERE SALEDATE='{EscapeSqlText(SaleDate)}' AND CHECK_NO='{EscapeSqlText(CheckNo)}'");
            sbQuery.AppendLine();

            sbQuery.AppendLine($"DECLARE @ChangeID INT;");
            // Links the logged lines to the newest ORDER_H_LOG change for this order, or to 1 when
            // no header log exists.
            sbQuery.AppendLine($"SELECT @ChangeID = ISNULL(MAX(ChangeID),1) FROM ORDER_H_LOG WITH (NOLOCK) WHERE SALEDATE='{EscapeSqlText(SaleDate)}' AND CHECK_NO='{EscapeSqlText(CheckNo)}'");

            sbQuery.AppendLine($"INSERT INTO ORDER_D_LOG(ChangeID,TAB_CODE,SALEDATE,CHECK_NO,SNO,LNO,STATE,POS_ID,ORDER_TYPE,ITEM_CODE,ITEM_SUBMENU,QTY");
            sbQuery.AppendLine($",PRICE,SPRICE,MPRICE,TAX1,TAX2,TAX3,DC_AMT,DC_BAS,DC_Auth,OLD_LINK,BUSI_TYPE,CANCEL_SNO");
            sbQuery.AppendLine($", CANCEL_REASON,REG_EMPCODE,REG_DATE,TM_CODE,SEAT_NO,ItemSize,SizePrice,IsEntertainer");
            sbQuery.AppendLine($", SALEMAN,StaffMeal,StaffMealBy,HoldTimeTerm,HoldTimeSort, EventLinkID)");
            sbQuery.AppendLine($"SELECT @ChangeID,D.TAB_CODE,D.SALEDATE,D.CHECK_NO,D.SNO,D.LNO,D.STATE,D.POS_ID,D.ORDER_TYPE,D.ITEM_CODE,D.ITEM_SUBMENU,D.QTY");
            sbQuery.AppendLine($",D.PRICE,D.SPRICE,D.MPRICE,D.TAX1,D.TAX2,D.TAX3,D.DC_AMT,D.DC_BAS,D.DC_Auth,D.OLD_LINK,D.BUSI_TYPE,D.CANCEL_SNO");
            sbQuery.AppendLine($", D.CANCEL_REASON,D.REG_EMPCODE,O.REG_DATE,D.TM_CODE,D.SEAT_NO,D.ItemSize,D.SizePrice,D.IsEntertainer");
            sbQuery.AppendLine($", D.SALEMAN,D.StaffMeal,D.StaffMealBy,D.HoldTimeTerm,D.HoldTimeSort, D.EventLinkID");
            sbQuery.AppendLine($"FROM #Result D WITH (NOLOCK)");
            // REG_DATE is taken from the matching TMP_ORDER_D line, joined on sale date, check
            // number, SNO and LNO.
            sbQuery.AppendLine($"LEFT JOIN TMP_ORDER_D O WITH (NOLOCK) ON O.SALEDATE=D.SALEDATE AND O.CHECK_NO=D.CHECK_NO AND D.SNO=O.SNO AND D.LNO=O.LNO");
        }

        /// <summary>
        /// Turns a column-to-value map into an ORDER_H INSERT or UPDATE. Values are written as
        /// given, so callers must supply already-quoted SQL literals.
        /// </summary>
        static string ConvertOrderHToQuery(TABLEINFO tableInfo, bool isUpdate, Dictionary<string, object> columns, string oldTabCode)
        {
            StringBuilder sb = new StringBuilder();

            if (!isUpdate)
            {
                sb.AppendLine($"INSERT INTO ORDER_H");
                sb.AppendLine($"(");
                // Null-valued entries are filtered out of both the key list and the value list.
                // Both come from the same dictionary, so the column names and values stay aligned.
                sb.AppendLine(string.Join(", ", columns.Keys.Where(o => columns[o] != null).ToArray()));
                sb.AppendLine($")");
                sb.AppendLine($"VALUES");
                sb.AppendLine($"(");
                sb.AppendLine(string.Join(", ", columns.Values.Where(o => o != null).ToArray()));
                sb.AppendLine($")");
            }
            else
            {
                int i = 0;
                sb.AppendLine("UPDATE ORDER_H SET ");
                // Update mode writes every entry, so it expects no null values; ToString would
                // throw on one.
                foreach (KeyValuePair<string, object> val in columns)
                {
                    sb.Append(i == 0 ? "" : ", ");
                    sb.Append(val.Key + " = " + val.Value.ToString() + " ");
                    sb.AppendLine();
                    i++;
                }

                // Matching on oldTabCode lets the update move the order to a new tab code via the
                // column map.
                sb.AppendLine($"WHERE SALEDATE = '{EscapeSqlText(tableInfo.saledate)}' AND CHECK_NO = '{EscapeSqlText(tableInfo.check_num)}' AND TAB_CODE='{EscapeSqlText(oldTabCode)}'");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Cancels an order. CancelPending is raised first and is cleared again if any step throws.
        /// </summary>
        public static void CancelOrder(string tabCode, string saledate, string checkno, string cancelReason, bool printKitchen = true, string empCode = null, string posId = null, bool printOrder = false)
        {
            try
            {
                SortedList sl = null;
                StringBuilder query = new StringBuilder();
                // Set outside the cancellation batch so the pending state is visible while
                // printing runs.
                clsDBProcess.DBExceWithoutTran($"UPDATE ORDER_H SET CancelPending = 1 WHERE SALEDATE = '{EscapeSqlText(saledate)}' AND CHECK_NO = '{EscapeSqlText(checkno)}' AND TAB_CODE='{EscapeSqlText(tabCode)}' ");
                if (printKitchen)
                {
                    // Kitchen void printing falls back to the current POS and employee when none
                    // are passed.
                    clsOrdCommon.MakeAllVOID(saledate, checkno, posId ?? clsUtil.getposid(), empCode ?? clsUtil.getempno());
                }

                // The order is also printed when position 19 of config CF160 is "1".
                if (printOrder || codevals("CF160", 19) == "1")
                {
                    OrderHelper.PrintOrder(saledate, checkno, posId, 0);
                }

                // The IF NOT EXISTS guard makes the whole batch a no-op for an order already in
                // ORDER_H_CANCELED.
                query.AppendLine("IF NOT EXISTS(SELECT * FROM ORDER_H_CANCELED WHERE SALEDATE = '" + EscapeSqlText(saledate) + "' AND CHECK_NO = '" + EscapeSqlText(checkno) + "' AND TAB_CODE='" + EscapeSqlText(tabCode) + "')");
                query.AppendLine("BEGIN");
                query.AppendLine(AppendOrderDVoid(saledate, checkno));
                query.AppendLine();
                // A null cancelReason is passed through Util.GetValueOrNULL with true as its
                // second argument.
                query.AppendLine("EXEC PROC_ORDER_TO_CANCELLED '" + EscapeSqlText(tabCode) + "', '" + EscapeSqlText(saledate) + "', '" + EscapeSqlText(checkno) + "', '" + EscapeSqlText(empCode ?? clsUtil.getempno()) + "', " + Util.GetValueOrNULL(cancelReason, true));
                query.AppendLine();
                query.AppendLine("UPDATE ORDER_RECEIVED SET [STATUS] = " + (int)Models.Enum.OrderSenderStatusEnum.Cancelled + ", LASTDATE = GETDATE() WHERE TAB_CODE = '" + EscapeSqlText(tabCode) + "' AND SALEDATE = '" + EscapeSqlText(saledate) + "' AND CHECK_NO = '" + EscapeSqlText(checkno) + "'");
                query.AppendLine("END");
                // A return of 0 from DBExec counts as success. Any other value throws, which the
                // catch turns into a CancelPending reset.
                if (clsDBProcess.DBExec(query.ToString()) == 0)
                {
                    // Notification of other apps runs on a background task that is not awaited.
                    Task.Run(() =>
                    {
                        HandleAppsUponCancelOrders(tabCode, saledate, checkno, cancelReason);
                    });
                    if (printKitchen)
                    {
                        clsOrdCommon.Printout(sl);
                    }
                }
                else
                {
                    throw new Exception("Data Process Error");
                }
            }
            catch
            {
                // Clears the pending flag and rethrows, so callers still see the original
                // exception.
                clsDBProcess.DBExceWithoutTran($"UPDATE ORDER_H SET CancelPending = 0 WHERE SALEDATE = '{EscapeSqlText(saledate)}' AND CHECK_NO = '{EscapeSqlText(checkno)}' AND TAB_CODE='{EscapeSqlText(tabCode)}' ");

                throw;
            }
        }
    }
}
