/*
 * Builds an enterprise order DTO from a locally stored order identified by an order code. ToOrder
 * loads the order through the DorteRel converter and computes totals with OrderHelper.CalcTotal.
 * It then runs one SQL batch that reads the header's dates and customer code, plus the payment
 * rows added by OrderRepository.AppendPaymentsQuery. Header values, charges, taxes and payments
 * are mapped into DtoModels.Order, and item mapping goes to PopulateOrderItems, which recurses
 * into sub-items and uses the choice, note, address and card-code helpers. The payment methods
 * repository given to the constructor is queried once per ToOrder call.
 */
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ZENMETOR.Util;

using Models.CSharp;

using Models.Enum;
using DorteRel.Helper;
using Models;
using KitchenMemo = Models.KitchenMemo;

namespace POPsService.WebAPI.EnterpriseApi.Converters
{
    /// <summary>
    /// Converts one stored order per ToOrder call and keeps no state between calls other than the
    /// injected repository.
    /// </summary>
    public class ToEnterpriseOrderConverter
    {
        /// <summary>
        /// Supplies the payment method list that ChecksRepository.SelectPaymenyMethod matches the
        /// order's payment rows against.
        /// </summary>
        private readonly PaymentMethodsRepository paymentMethodsRepository;

        public ToEnterpriseOrderConverter(PaymentMethodsRepository paymentMethodsRepository)
        {
            this.paymentMethodsRepository = paymentMethodsRepository;
        }

        /// <summary>
        /// The sale date and check number are parsed again from orderCode for each use, so the
        /// order load, the header query and the payment query all target the same order.
        /// OrderNotExistsException is thrown only after the DorteRel load and the SQL batch have
        /// run, when the header query returns no row.
        /// </summary>
        public async Task<DtoModels.Order> ToOrder(string orderCode)
        {
            DorteRel.Converters.OrderConverter dorteRel_orderConverter = new DorteRel.Converters.OrderConverter();
            Models.Order POPsOrder = dorteRel_orderConverter.ToOrder(
                DtoModels.Extensions.ExtractSaledate(orderCode),
                DtoModels.Extensions.ExtractCheckNo(orderCode)
            );

            // The calculated totals supply the bill discount, gross and net sales, tax and total
            // amount; each of these is cast to decimal in the initializer below.
            var calcTotalResult = OrderHelper.CalcTotal(POPsOrder);
            // Its RoundOnTotal flag decides later whether each item's tax is rounded on its own.
            var taxInfo = DorteRel.Helper.Util.GetTaxInfo(true);

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT FIRST_DATE, LAST_DATE, CUSTOMER_CODE  FROM ORDER_H H");
            // Single quotes are doubled so that a quote inside the parsed value cannot end the SQL
            // literal. If either part parses to null, the interpolation yields an empty literal
            // ''.
            sql.AppendLine($"WHERE H.SALEDATE = '{DtoModels.Extensions.ExtractSaledate(orderCode)?.Replace("'", "''")}' AND H.CHECK_NO = '{DtoModels.Extensions.ExtractCheckNo(orderCode)?.Replace("'", "''")}'");

            // The appended payment statement must come after the header SELECT, because the code
            // below reads the header from Tables[0] and the payments from Tables[1].
            OrderRepository.AppendPaymentsQuery(sql, null, DtoModels.Extensions.ExtractSaledate(orderCode), DtoModels.Extensions.ExtractCheckNo(orderCode));


            System.Data.DataSet dataSet = new System.Data.DataSet();
            clsDBProcess.DBSelect(sql.ToString(), dataSet, true, true, false);
            // Only the first header row is used; FirstOrDefault yields null when the order has no
            // header, which the next check turns into an exception.
            DataRow orderHistaryRow = dataSet.Tables[0].Rows.OfType<DataRow>().FirstOrDefault();
            DataTable appendedPaymentTable = dataSet.Tables[1];

            if (orderHistaryRow == null)
                throw new DorteRel.Exceptions.OrderNotExistsException(null);

            // Awaited after the existence check, so no payment method lookup happens for a missing
            // order.
            var paymentMethodsQueried = await paymentMethodsRepository.GetPaymentMethods(null, false);

            // Materialized once because the rows feed both the partial payment sum and the
            // Payments mapping.
            DataRow[] allPartialPayments = appendedPaymentTable.Rows.OfType<DataRow>().ToArray();


            // InvoiceLevelDiscountType is null when there is no bill discount. NumberOfGuests
            // becomes 1 when str2int32 gives 0. Hyphens are stripped from OrgSplitCheckNo, so
            // "12-3" becomes "123" and an empty result becomes null. PosId comes from the item
            // with the earliest RegDate, and First throws if the order has no items. A blank
            // TableCode falls back to "1000". SeriveProvider is built only when ServiceProvider is
            // non-blank. Items are sorted by Sort after mapping.
            DtoModels.Order order = new DtoModels.Order
            {
                BillDiscountAmount = (decimal)calcTotalResult.TotalOrderDiscountByBill,
                InvoiceLevelDiscountType = calcTotalResult.TotalOrderDiscountByBill != 0 ? (DtoModels.DiscountTypeEnum?)(calcTotalResult.IsPercentBillDiscount ? DtoModels.DiscountTypeEnum.Percent : DtoModels.DiscountTypeEnum.Amount) : null,

                CarNumber = POPsOrder.CarNumber.NullIfEmpty(),
                CheckNumber = DtoModels.Extensions.ExtractCheckNo(orderCode),
                CreatedAt = DateTime.Parse(orderHistaryRow["FIRST_DATE"].ToString()),
                UpdatedAt = DateTime.Parse(orderHistaryRow["LAST_DATE"].ToString()),
                CustomerCode = orderHistaryRow["CUSTOMER_CODE"].ToString().NullIfWhiteSpace(),
                DeliveryAddress = POPsAddressToEnterpriseAddress(POPsOrder.DeliveryInfo),
                DeliveryCharge = (decimal)POPsOrder.TableInfo.dDelCharge,
                DeliveryChargeTax = (decimal)POPsOrder.TableInfo.dDelChargeTax,
                DeliveryChargeTaxes = POPsOrder.TableInfo.DeliveryChargeTaxes,
                Surcharge = (decimal)POPsOrder.TableInfo.dSurcharge,
                SurchargeTax = (decimal)POPsOrder.TableInfo.dSurcharge_Tax,
                DeliveryChargeTaxId = POPsOrder.TableInfo.dDelCharge_TaxId,
                DeliveryChargeTaxType = POPsOrder.TableInfo.dDelCharge_TaxType,
                GrossSales = (decimal)calcTotalResult.ItemsGrossSales,
                InvoiceLevelDiscountTypeValue = (decimal)calcTotalResult.BillDiscount,
                IsHoldedOrder = POPsOrder.HoldOrder,
                IsNoSurcharge = POPsOrder.IsNoSurcharge,
                IsNoTax = POPsOrder.NoTax,
                IsSurchargeIncluded = POPsOrder.OrderItems.Any(x => x.SurchargeIncludedValue != 0),
                IsTableChargeDisabled = POPsOrder.IsDisableTableCharge,
                NetSales = (decimal)calcTotalResult.ItemsNetSales,
                NumberOfGuests = clsUtil.str2int32(POPsOrder.TableInfo.numguest) == 0 ? 1 : clsUtil.str2int32(POPsOrder.TableInfo.numguest),
                OrderCode = orderCode,
                OrderCodeSpiltedFrom = POPsOrder.OrgSplitCheckNo?.Replace("-", "").NullIfEmpty(),
                OrderNote = POPsOrder.Note.NullIfEmpty(),
                OrderType = POPsOrder.OrderType,
                PlacingEmployeeCode = POPsOrder.OrderingEmployee,
                PosId = POPsOrder.OrderItems.OrderBy(x => x.RegDate).First().PosId,
                RoundOff = (decimal)POPsOrder.TableInfo.roundOff,
                ServingEmployeeCode = POPsOrder.ServerEmpCode,
                SubTotal = (decimal)calcTotalResult.TotalItemsOrginalAmount,
                SurchargeRate = 0,
                SurchargeTaxes = POPsOrder.TableInfo.SurchargeTaxes,
                SurchargeTaxId = POPsOrder.TableInfo.dSurcharge_TaxId,
                SurchargeTaxType = POPsOrder.TableInfo.dSurcharge_TaxType,
                TableCharge = (decimal)POPsOrder.TableInfo.dTableCharge,
                TableChargeTax = (decimal)POPsOrder.TableInfo.dTableChargeTax,
                TableChargeTaxes = POPsOrder.TableInfo.TableChargeTaxes,
                TableChargeTaxId = POPsOrder.TableInfo.dTableCharge_TaxId,
                TableChargeTaxType = POPsOrder.TableInfo.dTableCharge_TaxType,
                TableCode = string.IsNullOrWhiteSpace(POPsOrder.TableCode) ? "1000" : POPsOrder.TableCode,
                TaxAmount = (decimal)calcTotalResult.TotalTax,
                Tip = (decimal)POPsOrder.TableInfo.TipAmt,
                TotalAmount = (decimal)calcTotalResult.TotalAmount,
                TotalDiscountAmount = (decimal)(POPsOrder.TableInfo.dcprice + POPsOrder.OrderItems.Sum(x => x.DCAmt)),
                DiscountIntegeratorRef = POPsOrder.TableInfo.dc_ratebas.NullIfWhiteSpace(),
                ItemsGrossSales = (decimal)calcTotalResult.ItemsGrossSales,
                ItemsNetSales = (decimal)calcTotalResult.ItemsNetSales,
                Coupon = POPsOrder.TableInfo.Copoun,

                SeriveProvider = string.IsNullOrWhiteSpace(POPsOrder.ServiceProvider) ? null : new DtoModels.OrderServiceProvider
                {
                    ServiceProviderCode = POPsOrder.ServiceProvider,
                    ServiceProviderRefNumber = POPsOrder.SpRefNo,
                    PaymentMethodCode = await PayCardToTypeCode(POPsOrder.PayCard),
                    IsPaid = POPsOrder.PayStatus == Models.Enum.PayStatusEnum.Paid,
                },

                OrderItems = PopulateOrderItems(POPsOrder.OrderItems, taxInfo, null)
                            .OrderBy(x => x.Sort).ToList(),

                CancelledByEmployeeCode = null,
                CancelledReason = null,
                AllTaxes = POPsOrder.TableInfo.GroupedByTaxes,
                PartialPaymentsAmount = allPartialPayments.Sum(x => clsUtil.str2decimal(x["APPAMT"].ToString())),

                Payments = ChecksRepository.SelectPaymenyMethod(false, allPartialPayments, paymentMethodsQueried),

                LastPlacingEmployeeCode = POPsOrder.TableInfo.EmpCode,
                GrossSalesTaxIncluded = POPsOrder.GrossSalesTaxIncluded,

                TotalCharges = POPsOrder.TotalCharges,
                ChargesTaxAmount = POPsOrder.TotalChargesTaxes
            };
            // Set after the initializer because it reads TotalAmount and PartialPaymentsAmount
            // from the finished order. The ?? binds before ?:, so a missing provider counts as
            // unpaid. For example, a total of 50 with 20 already paid gives 30, while a paid
            // provider gives 0.
            order.AmountDue = order.SeriveProvider?.IsPaid ?? false ? 0 : order.TotalAmount - order.PartialPaymentsAmount;


            return order;
        }

        /// <summary>
        /// Recursive: top-level items are passed a null parentItem, and each item's SubItems are
        /// mapped with that item as parent. The parent decides Sort (SNO at top level, LNO for
        /// sub-items) and whether LevelCode is kept. foreach needs non-null lists at every level.
        /// Each level's results are returned in input order and sorted by the caller.
        /// </summary>
        public List<DtoModels.OrderItem> PopulateOrderItems(List<Models.OrderItem> orderItems, Models.TaxInfoEx taxInfo, Models.OrderItem parentItem)
        {
            List<DtoModels.OrderItem> result = new List<DtoModels.OrderItem>();
            foreach (var item in orderItems)
            {
                // A null or empty TaxValues list counts as zero tax; otherwise the TaxAmount
                // values are summed.
                decimal itemTaxAmount = item.TaxValues == null || item.TaxValues.Count == 0 ? 0 : (decimal)item.TaxValues.Sum(x => x.TaxAmount);
                // When rounding is not done on the total, each item's tax sum goes through
                // clsRound here; otherwise the raw sum is kept.
                if (!taxInfo.RoundOnTotal)
                {
                    itemTaxAmount = clsUtil.clsRound(itemTaxAmount);
                }

                // DiscountType is 0 when IsPercentageItemDiscount accepts DCBas, 1 otherwise, and
                // null when DCAmt is zero. PriceAfterOptions is CalculateTotalPrice for a quantity
                // of 1.0, while TotalPrice uses the real Qty. The HappyTime amount and type are
                // set only when EventLinkID is present. Notes and Choices come from the helpers
                // below.
                var orderItem = new DtoModels.OrderItem
                {
                    Name = item.Name,
                    AddedByEmployeeCode = item.EmpCode,
                    CanApplyDiscount = item.CanApplyDiscount,
                    CancelledByEmployeeCode = item.CancelledBy,
                    CancelledReason = item.CancelReason,
                    DiscountAmount = (decimal)item.DCAmt,
                    DiscountAmountByBill = (decimal)item.DCAmtByBill,
                    DiscountIntegeratorRef = item.DCBas.NullIfWhiteSpace(),
                    DiscountType = item.DCAmt != 0 ? (DtoModels.DiscountTypeEnum?)(DorteRel.Helper.OrderHelper.IsPercentageItemDiscount(item.DCBas) ? 0 : 1) : null,
                    DiscountTypeValue = (decimal)item.ManualDCValue,
                    GrossSales = (decimal)item.GrossSales,
                    NetSales = (decimal)item.NetSales,
                    IsCancelled = item.Cancelled,
                    IsComplimentry = item.IsComplimentry,
                    IsFreeByPromotion = false,
                    IsWeightItem = item.IsWeightItem,
                    ItemCode = item.ItemCode,
                    OriginalPrice = (decimal)item.OriginalPrice,
                    Notes = KitchenMemosToNotes(item.KitchenMemos),
                    Price = (decimal)item.OverridePrice,
                    Qty = item.Qty,
                    PriceAfterOptions = (decimal)DorteRel.Helper.OrderHelper.CalculateTotalPrice(item, 1.0),
                    Sort = (parentItem == null ? item.SNO : item.LNO),
                    SurchargeIncludedValue = (decimal)item.SurchargeIncludedValue,
                    TaxAmount = itemTaxAmount,
                    TaxesValues = item.TaxValues,
                    TaxId = item.TaxId,
                    TaxRecordType = item.TaxType,
                    TotalAmount = (decimal)item.TotalAmount,
                    TotalDiscountAmount = (decimal)item.TotalDiscountAmount,
                    TotalPrice = (decimal)DorteRel.Helper.OrderHelper.CalculateTotalPrice(item, item.Qty),
                    LevelCode = (parentItem == null ? null : item.LevelCode),
                    Choices = PopulateChoicesFromOrderItem(item),
                    SeatNumber = item.SeatNo,
                    HappyTimeCode = item.EventLinkID,
                    HappyTimeAmount = item.EventLinkID != null ? (decimal?)item.ItemEventAmount : null,
                    HappyTimeType = item.EventLinkID != null ? (DtoModels.Enums.HappyTimeType?)item.ItemEventType : null,
                    IsSoldAsCombo = item.IsSoldAsCombo,
                    SubItems = PopulateOrderItems(item.SubItems, taxInfo, item).OrderBy(x => x.Sort).ToList()
                };

                // Results keep the order of the source list; sorting by Sort happens in the
                // caller.
                result.Add(orderItem);
            }
            return result;
        }

        /// <summary>
        /// Lists the size choice first, if there is one, followed by each modifier in source order.
        /// </summary>
        private List<DtoModels.OrderItemChoices> PopulateChoicesFromOrderItem(Models.OrderItem item)
        {
            List<DtoModels.OrderItemChoices> result = new List<DtoModels.OrderItemChoices>();

            // A size is reported with quantity 1, and its gross, original and current prices all
            // equal Size.Price.
            if (item.Size != null)
            {
                result.Add(new DtoModels.OrderItemChoices
                {
                    Type = DtoModels.ItemChoiceType.Size,
                    ItemChoiceCode = Repositories.ProductsRepository.MakeChoiceItemCodeForSize(item.Size.SizeCode, item.ItemCode),
                    GrossSales = (decimal)item.Size.Price,
                    Name = item.Size.Name,
                    OriginalPrice = (decimal)item.Size.Price,
                    Price = (decimal)item.Size.Price,
                    Qty = 1,
                });
            }

            // A null or empty modifier list adds nothing, so an item without a size or modifiers
            // gets an empty list, not null.
            if (item.Modifiers != null && item.Modifiers.Count > 0)
            {
                foreach (var modifier in item.Modifiers)
                {
                    // GrossSales is the override price times the modifier quantity; for example,
                    // 2.50 × 3 gives 7.50.
                    result.Add(new DtoModels.OrderItemChoices
                    {
                        Type = DtoModels.ItemChoiceType.Modifier,
                        ItemChoiceCode = Repositories.ProductsRepository.MakeChoiceItemCodeForModifier(modifier.ModifierHCode, modifier.ModifierECode, modifier.AdditionalCode),
                        GrossSales = (decimal)(modifier.OverridePrice * modifier.Qty),
                        Name = modifier.Name,
                        OriginalPrice = (decimal)modifier.OverridePrice,
                        Price = (decimal)modifier.OverridePrice,
                        Qty = modifier.Qty,
                    });
                }
            }

            return result;
        }

        /// <summary>
        /// Maps each memo to a note in order, so memos must not be null. Manual text is kept only
        /// for user-entered memos, and a blank memo code becomes null.
        /// </summary>
        private List<DtoModels.OrderItemNotes> KitchenMemosToNotes(List<KitchenMemo.KitchenMemos> memos)
        {
            List<DtoModels.OrderItemNotes> result = new List<DtoModels.OrderItemNotes>();
            foreach (var memo in memos)
            {
                result.Add(new DtoModels.OrderItemNotes
                {
                    KitchenMemoCode = memo.GetKitchenMemoCode.NullIfWhiteSpace(),
                    ManualNoteText = memo.IsUserInput ? memo.GetKitchenMemo : null
                });
            }
            return result;
        }
        /// <summary>
        /// Returns null when there is no delivery info. Street is mapped to Address2, and empty
        /// strings become null so that absent fields are left unset.
        /// </summary>
        private DtoModels.OrderDeliveryAddress POPsAddressToEnterpriseAddress(Models.DeliveryInfo deliveryInfo)
        {
            if (deliveryInfo == null)
                return null;

            return new DtoModels.OrderDeliveryAddress
            {
                Address = deliveryInfo.Address.NullIfEmpty(),
                City = deliveryInfo.City.NullIfEmpty(),
                Address2 = deliveryInfo.Street.NullIfEmpty(),
                State = deliveryInfo.State.NullIfEmpty(),
                ZipCode = deliveryInfo.Zip.NullIfEmpty()
            };
        }

        /// <summary>
        /// Maps three card types to fixed type code strings; null and any other card type give
        /// null. The method contains no await, so its task is already complete when it returns.
        /// </summary>
        private async Task<string> PayCardToTypeCode(PayCardType? payCard)
        {
            if (payCard == null)
            {
                return null;
            }
            else
            {
                switch (payCard)
                {
                    case PayCardType.VISA:
                        return "10002";
                    case PayCardType.MSTR:
                        return "10003";
                    case PayCardType.AMEX:
                        return "10004";
                }
                return null;
            }
        }
    }
}
