/*
 * Converts an enterprise order into the POPs order model. It copies header totals and
 * service-provider payment details, then adds customer and delivery info, nested items with sizes,
 * modifiers and kitchen memos, and a TABLEINFO block of bill-level charges and taxes. ToOrder
 * drives the process: it looks up the customer by code, builds the header, and then calls the
 * helpers for payments and items. Items recurse through their sub-items, and each item's choices
 * are applied after the item object is built. The class keeps no state between calls, decimal
 * amounts are cast to double throughout, and the result is returned as an already completed task.
 */
using Models;
using POPs;
using POPsService.WebAPI.EnterpriseApi.ApiModels;
using POPsService.WebAPI.EnterpriseApi.DtoModels;
using POPsService.WebAPI.EnterpriseApi.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Models.CSharp;
using Models.Enum;
using DorteRel.Repositories;
using POPsService.WebAPI.EnterpriseApi.DtoModels.Enums;
using Order = Models.Order;
using OrderItem = Models.OrderItem;
using OrderPayment = Models.OrderPayment;
using KitchenMemo = Models.KitchenMemo;

namespace POPsService.WebAPI.EnterpriseApi.Converters
{
    public class ToPOPsRestaurantOrderConverter
    {
        /// <summary>
        /// OverrideAmt uses ItemsNetSales, falling back to NetSales when that is null, and adds the
        /// bill discount back. For example, with ItemsNetSales null, NetSales 90 and
        /// BillDiscountAmount 10 it gives 100. Because ?? binds tighter than ?:, PayStatus is
        /// Unpaid when there is no service provider or IsPaid is false. IsDelivery is true for both
        /// Delivery and MobileAppDelivery.
        /// </summary>
        public Task<Order> ToOrder(DtoModels.Order order)
        {
            // The lookup result is read by column name below; when it is null, the customer block
            // is skipped and the rest of the order is still built.
            var customer = CustomerRepository.GetCustomer(order.CustomerCode);
            // Table code is taken from the incoming order only for dine-in; every other order type
            // is pinned to table "1000".
            var o = new Order
            {
                CarNumber = order.CarNumber,
                HoldOrder = order.IsHoldedOrder,
                IsDisableTableCharge = order.IsTableChargeDisabled,
                OrderType = order.OrderType,
                // Must send it as tax value
                OverrideSumTax = (double?)order.TaxAmount,
                OverrideAmt = (double)(order.ItemsNetSales ?? order.NetSales) + (double)order.BillDiscountAmount,
                Note = order.OrderNote,
                ServerEmpCode = order.ServingEmployeeCode,
                ServiceProvider = order.SeriveProvider?.ServiceProviderCode,
                SpRefNo = order.SeriveProvider?.ServiceProviderRefNumber,
                NoTax = order.IsNoTax,
                PayCard = order.SeriveProvider == null ? null : PaidTypeCodeToPayCardType(order.SeriveProvider.PaymentMethodCode),
                PayStatus = order.SeriveProvider?.IsPaid ?? false ? PayStatusEnum.Paid : PayStatusEnum.Unpaid,
                OrderingEmployee = order.PlacingEmployeeCode,
                TableCode = order.OrderType == Order.OrderTypeEnum.DineIn ? order.TableCode : "1000",
                OrgSplitCheckNo = order.OrderCodeSpiltedFrom,
                SourceInfo = new SourceInfo { SourceOrderNumber = order.OrderCode },
                IsNoSurcharge = order.IsNoSurcharge,
                GrossSales = (double)order.GrossSales,
                NetSales = (double)order.NetSales,
                TotalDiscount = (double)order.TotalDiscountAmount,
                TotalAmount = (double)order.TotalAmount,
                GrossSalesTaxIncluded = (double)order.GrossSalesTaxIncluded,
                TotalCharges = (double)order.TotalCharges,
                TotalChargesTaxes = (double)order.ChargesTaxAmount,
                PaymemtMethods = ConvertEnterprisePaymentsToPOPs(order.Payments),
                IsDelivery = order.OrderType == Order.OrderTypeEnum.Delivery || order.OrderType == Order.OrderTypeEnum.MobileAppDelivery
            };
            // Phone falls back to the MOBILE column when PHONE is blank or whitespace; a missing
            // customer leaves Customer unset.
            if (customer != null)
            {
                o.Customer = new CustomerInfo
                {
                    FirstName = customer["FIRSTNAME"].ToString(),
                    LastName = customer["LASTNAME"].ToString(),
                    Phone = (!string.IsNullOrWhiteSpace(customer["PHONE"].ToString())) ? customer["PHONE"].ToString() : customer["MOBILE"].ToString()
                };
            }

            // Delivery info depends only on the presence of an address, not on the order type.
            // Address2 is stored as Street, and the same DeliveryCharge also goes into
            // TableInfo.dDelCharge.
            if (order.DeliveryAddress != null)
            {
                o.DeliveryInfo = new DeliveryInfo
                {
                    Address = order.DeliveryAddress.Address,
                    Street = order.DeliveryAddress.Address2,
                    City = order.DeliveryAddress.City,
                    State = order.DeliveryAddress.State,
                    Zip = order.DeliveryAddress.ZipCode,
                    DeliveryCharge = (double)order.DeliveryCharge
                };
            }
            // Top-level items pass a null parent, so each keeps its own Sort as SNO and gets LNO
            // 0.
            o.OrderItems = PopulateOrderItems(order.OrderItems, null);
            // tablecode reuses o.TableCode, so non-dine-in orders carry "1000" here too. A guest
            // count below 1 becomes "1": 0 gives "1" and 4 gives "4". The bill discount is written
            // to both dcall and dcprice. Each tax-inclusive flag comes from the first tax entry
            // only, and a null or empty list gives false.
            o.TableInfo = new TABLEINFO()
            {
                tablecode = o.TableCode,
                numguest = order.NumberOfGuests < 1 ? "1" : order.NumberOfGuests.ToString(),
                dDelCharge = (double)order.DeliveryCharge,
                dSurcharge = (double)order.Surcharge,
                TipAmt = (double)order.Tip,
                dcall = (double)order.BillDiscountAmount,
                dcprice = (double)order.BillDiscountAmount,
                Copoun = order.Coupon,
                dc_ratebas = order.DiscountIntegeratorRef.NullIfWhiteSpace(),
                EmpCode = order.LastPlacingEmployeeCode,
                dSurcharge_Tax_Inclusive = order.SurchargeTaxes?.FirstOrDefault()?.SnapshotIsIncluded ?? false,
                dSurcharge_Tax = (double)order.SurchargeTax,
                dSurcharge_Rate = order.SurchargeRate,
                SurchargeTaxes = order.SurchargeTaxes,
                dDelCharge_TaxId = order.DeliveryChargeTaxId,
                dDelCharge_TaxType = order.DeliveryChargeTaxType,
                dDelChargeTaxInclusive = order.DeliveryChargeTaxes?.FirstOrDefault()?.SnapshotIsIncluded ?? false,
                dDelChargeTax = (double)order.DeliveryChargeTax,
                DeliveryChargeTaxes = order.DeliveryChargeTaxes,
                GroupedByTaxes = order.AllTaxes,
                dSurcharge_TaxId = order.SurchargeTaxId,
                dSurcharge_TaxType = order.SurchargeTaxType,
            };

            // All the work is synchronous, so the order is wrapped in a completed task rather than
            // awaited.
            return Task.FromResult(o);
        }

        /// <summary>
        /// Each enterprise payment maps to one POPs payment in the same order; a null list throws
        /// here.
        /// </summary>
        private List<OrderPayment> ConvertEnterprisePaymentsToPOPs(List<ApiModels.OrderPayment> payments)
        {
            var ret = new List<OrderPayment>();
            foreach (var p in payments)
            {
                // The whole enterprise payment is handed to the repository to pick the POPs pay
                // type, while the amount is copied directly as a double.
                var paymentMethod = new OrderPayment
                {
                    PayType = PaymentMethodsRepository.ConvertEnterprisePayTypeToPOPs(p),
                    Amount = (double)p.Amount
                };
                ret.Add(paymentMethod);
            }
            return ret;
        }

        /// <summary>
        /// Recurses through SubItems: a child takes its parent's Sort as SNO and its own Sort as
        /// LNO, so a parent with Sort 3 and a child with Sort 2 gives SNO 3, LNO 2. Null SubItems,
        /// Choices or Notes would throw.
        /// </summary>
        private static List<OrderItem> PopulateOrderItems(List<DtoModels.OrderItem> orderItems, DtoModels.OrderItem parentItem)
        {
            var ret = new List<OrderItem>();
            foreach (var i in orderItems)
            {
                // Because the recursion passes the current item as the parent, a grandchild takes
                // its direct parent's Sort as SNO, not the top item's. For example, top Sort 1,
                // child Sort 2 and grandchild Sort 5 give the grandchild SNO 2 and LNO 5. A null
                // HappyTimeAmount becomes 0, and a null HappyTimeType defaults to Day.
                var io = new OrderItem
                {
                    SNO = parentItem == null ? i.Sort : parentItem.Sort,
                    LNO = parentItem == null ? 0 : i.Sort,
                    CanApplyDiscount = i.CanApplyDiscount,
                    Qty = i.Qty,
                    Cancelled = i.IsCancelled,
                    CancelledBy = i.CancelledByEmployeeCode,
                    CancelReason = i.CancelledReason,
                    DCAmt = (double)i.DiscountAmount,
                    DCAmtByBill = (double)i.DiscountAmountByBill,
                    DCBas = i.DiscountIntegeratorRef.NullIfWhiteSpace(),
                    IsComplimentry = i.IsComplimentry,
                    ItemCode = i.ItemCode,
                    IsFree = i.IsFreeByPromotion,
                    OriginalPrice = (double)i.OriginalPrice,
                    TaxId = i.TaxId,
                    TaxType = i.TaxRecordType,
                    TaxValues = i.TaxesValues,
                    SeatNo = i.SeatNumber,
                    IsWeightItem = i.IsWeightItem,
                    OverridePrice = (double)i.Price,
                    SurchargeIncludedValue = (double)i.SurchargeIncludedValue,
                    ManualDCValue = (double)i.DiscountTypeValue,
                    LevelCode = i.LevelCode,
                    ItemEventAmount = (double)i.HappyTimeAmount.GetValueOrDefault(),
                    ItemEventType = (int)(i.HappyTimeType ?? HappyTimeType.Day),
                    EventLinkID = i.HappyTimeCode,
                    KitchenMemos = PopulateKitchenMemos(i.Notes),
                    IsSoldAsCombo = i.IsSoldAsCombo,
                    GrossSales = (double)i.GrossSales,
                    GrossSalesTaxIncluded = (double)i.TotalPrice,
                    NetSales = (double)i.NetSales,
                    TotalDiscountAmount = (double)i.TotalDiscountAmount,
                    TotalAmount = (double)i.TotalAmount,
                    SubItems = PopulateOrderItems(i.SubItems, i)
                };
                // Set data lifted off the choices
                SetPOPsDataFromChoices(io, i);
                // Choices are applied before the item is added, so the returned list holds items
                // that already carry their size and modifiers.
                ret.Add(io);
            }
            return ret;
        }

        /// <summary>
        /// Choices that are neither a size nor one of the three modifier types are ignored.
        /// Modifiers are appended to the item's existing Modifiers collection in choice order.
        /// </summary>
        private static void SetPOPsDataFromChoices(OrderItem popsItem, DtoModels.OrderItem item)
        {
            foreach (var c in item.Choices)
            {
                // ItemChoiceCode is split on '-': the first part is the H code, the second the E
                // code, an optional third the additional code.
                var hCodeAndECode = c.ItemChoiceCode.Split('-');
                // Each Size choice overwrites popsItem.Size, so when several appear only the last
                // one is kept. Only the first dash part becomes the size code.
                if (c.Type == ItemChoiceType.Size)
                {
                    // This means item 100041-1 was Size 1
                    popsItem.Size = new ItemSize { SizeCode = hCodeAndECode[0], Price = (double)c.Price, OriginalPrice = (double)c.OriginalPrice };
                }
                else if (c.Type == ItemChoiceType.Modifier || c.Type == ItemChoiceType.ModifierAdditional || c.Type == ItemChoiceType.GenericModifier)
                {
                    // A modifier code needs at least two dash-separated parts or indexing [1]
                    // throws; with no third part the additional code defaults to "MA999".
                    popsItem.Modifiers.Add(new Modifier
                    {
                        Name = c.Name,
                        ModifierHCode = hCodeAndECode[0],
                        ModifierECode = hCodeAndECode[1],
                        AdditionalCode = hCodeAndECode.Length > 2 ? hCodeAndECode[2] : "MA999",
                        OverridePrice = (double)c.Price,
                        Qty = (double)c.Qty
                    });
                }
            }
        }

        /// <summary>
        /// Builds one memo per note, in the notes' order. An empty notes list gives an empty memo
        /// list.
        /// </summary>
        private static List<KitchenMemo.KitchenMemos> PopulateKitchenMemos(List<OrderItemNotes> notes)
        {
            var ret = new List<KitchenMemo.KitchenMemos>();
            foreach (var n in notes)
            {
                var memo = new KitchenMemo.KitchenMemos();
                // A null memo code leaves the memo without a code; the memo counts as user input
                // only when the manual text is not blank.
                if (n.KitchenMemoCode != null)
                {
                    memo.SetCode(n.KitchenMemoCode);
                }
                memo.IsUserInput = !string.IsNullOrWhiteSpace(n.ManualNoteText);
                // The manual text is copied even when it is blank, so whitespace-only text is
                // stored while IsUserInput stays false.
                memo.GetKitchenMemo = n.ManualNoteText;
                ret.Add(memo);
            }
            return ret;
        }

        /// <summary>
        /// Only these three codes map to a card type; any other code, including null, gives no card
        /// type.
        /// </summary>
        private PayCardType? PaidTypeCodeToPayCardType(string paidTypeCode)
        {
            switch (paidTypeCode)
            {
                case "10002":
                    return PayCardType.Master;
                case "10003":
                    return PayCardType.VISA;
                case "10004":
                    return PayCardType.AMEX;
                default:
                    return null;
            }
        }
    }
}
