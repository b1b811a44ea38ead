/*
 * Gathers static helpers that a point-of-sale order flow calls to save, print, price, discount and
 * split an order. Order types are resolved through one cached map from each OrderTypeEnum value to
 * its BusinessTypeAttribute. That attribute links the single-character BUSI_TYPE stored in ORDER_H
 * with a process name such as "DINEIN". Print helpers read the order back by sale date and check
 * number, hand it to clsOrdCommon, and log failures instead of rethrowing them. Split helpers load
 * a saved order, deep-clone it per new bill, rescale prices, recompute totals with CalcTotal and
 * copy them back with SetOrderAmountsFromCalcTotalResult. Many branches are switched by
 * clsConfig.codevals entries, looked up by code and field number.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ZENMETOR.Util;
using MenuTreeClientWs;
using Models;
using Models.CSharp;
using Models.Enum;
using Models.KitchenMemo;
using POPs;
using DorteRel.Common;
using DorteRel.Converters;
using DorteRel.Exceptions;
using DorteRel.Repositories;
using static Models.Order;
using DORTEREL.SupportedApiFunctions.UpdateOrdersContent;
using static DorteRel.Initializer;

namespace DorteRel.Helper
{
    public static class OrderHelper
    {
        /// <summary>
        /// Built once when the class is first used, with every OrderTypeEnum value as a key mapped
        /// to the BusinessTypeAttribute read from it. The ToProcType/FromProcType conversions and
        /// the GetAll... lists all read this one map.
        /// </summary>
        private static readonly Dictionary<OrderTypeEnum, BusinessTypeAttribute> _orderTypes = Enum.GetValues(typeof(OrderTypeEnum)).OfType<OrderTypeEnum>().ToDictionary(x => x, x => x.GetAttribute<BusinessTypeAttribute>());

        public static void SendStatusSMS(string customerPhone, string orderNo, string status)
        {
            // The message text is built on the caller's thread; only the send runs in the
            // background.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Thank you for ordering from " + clsConfig.codevals("CF100", 1));
            sb.AppendLine("Your Order number is: " + orderNo);
            sb.AppendLine("Your Order status is: (" + status + ")");
            sb.AppendLine();
            sb.AppendLine("Thank you");

            // Fire-and-forget: the method returns before the SMS goes out. Any exception from the
            // sender or the config lookups inside the task is discarded, so the caller never hears
            // of a failed send.
            Task.Run(() =>
            {
                try
                {
                    // The sender comes from SR102 field 2, and the display name from CF100 field
                    // 1, the same name used in the greeting line.
                    Senders.SMSSender.SendSMS(clsConfig.codevals("SR102", 2), customerPhone, clsConfig.codevals("CF100", 1), sb.ToString());
                }
                catch
                {

                }
            });
        }

        /// <summary>
        /// Delivery-progress variant of SendStatusSMS. With arrive false the status reads "out for
        /// delivery"; with true it reads "Arrive". Each case picks its own optional extra text from
        /// CF188 field 2 or field 3.
        /// </summary>
        public static void SendStatusSMS2(string customerPhone, string orderNo, bool arrive)
        {
            StringBuilder sendedMessage = new StringBuilder();

            sendedMessage.AppendLine("Your Order number is: " + orderNo);

            string message = string.Empty;
            if (!arrive)
            {
                sendedMessage.AppendLine("Your Order status is: out for delivery");
                message = clsConfig.codevals("CF188", 2);
            }
            else
            {
                sendedMessage.AppendLine("Your Order status is: Arrive");
                message = clsConfig.codevals("CF188", 3);
            }

            Task.Run(() =>
            {
                try
                {
                    // The extra text is appended inside the task. A blank CF188 entry leaves only
                    // the number and status lines, and here the sender name comes from CF188 field
                    // 4 instead of CF100.
                    if (!string.IsNullOrWhiteSpace(message))
                    {
                        sendedMessage.AppendLine(message);
                    }
                    Senders.SMSSender.SendSMS(clsConfig.codevals("SR102", 2), customerPhone, clsConfig.codevals("CF188", 4), sendedMessage.ToString());
                }
                catch
                {

                }
            });
        }

        /// <summary>
        /// Returns the percentage part plus the fixed part, with dcrate given as a percentage. For
        /// example, amt 50, dcrate 10 and dcprice 2 give 50 × 0.10 + 2 = 7.
        /// </summary>
        internal static double CalculateDCALL(double amt, double dcrate, double dcprice)
        {
            return amt * (dcrate / 100) + dcprice;
        }


        /// <summary>
        /// Prints the customer order bill first, then the kitchen bill, and each can be skipped by
        /// its flag. Exceptions are logged here rather than passed to the caller.
        /// </summary>
        public static void PrintOrderAndKitchen(string saleDate, string checkNo, bool update, string posID, bool printOrder = true, bool printKitchen = true, bool reprint = false)
        {
            try
            {
                if (printOrder)
                {
                    // On a reprint with CF121 field 3 set to "0", exactly one copy is requested.
                    // Every other case passes the default copyCount of 0 and leaves the copy count
                    // to MakeOrderBill.
                    if (reprint && clsConfig.codevals("CF121", 3) == "0")
                    {
                        PrintOrder(saleDate, checkNo, posID, copyCount: 1);
                    }
                    else
                    {
                        PrintOrder(saleDate, checkNo, posID);
                    }
                }

                if (printKitchen)
                {
                    PrintKitchen(saleDate, checkNo, update, posID, reprint);
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog((ex).ToString());
            }
        }
        /// <summary>
        /// Builds kitchen tickets for one check and sends them to the kitchen printout. fireCourse
        /// and isRushOrder go to MakeKitchenBill unchanged, and FireCourse uses this path to print
        /// a single course.
        /// </summary>
        public static void PrintKitchen(string saleDate, string checkNo, bool update, string posID, bool reprint = false, string fireCourse = null, bool isRushOrder = false)
        {
            try
            {
                // A null posID falls back to this terminal's id from clsUtil.getposid().
                if (posID == null) posID = clsUtil.getposid();

                // Single quotes in the sale date and check number are doubled, so each value stays
                // inside its SQL string literal.
                string busitype = clsDBProcess.DBSelect(@"SELECT BUSI_TYPE FROM ORDER_H WHERE SALEDATE = '" + saleDate?.Replace("'", "''") + "' AND CHECK_NO = '" + checkNo?.Replace("'", "''") + "'", true);
                // BUSI_TYPE must be exactly one character. A null, empty or longer value makes
                // char.Parse throw, and ToProcType throws when no order type uses that character.
                // Either way the catch below logs it and nothing is printed.
                string sbash = _orderTypes[ToProcType(char.Parse(busitype))].StrProcess;

                SortedList splist = new SortedList();
                // The kitchen count comes from CF122 field 6. It goes to MakeKitchenBill together
                // with the process name and that name's first letter.
                int int_kitchencount = ZENMETOR.Util.clsUtil.str2int32(clsConfig.codevals("CF122", 6));

                splist = clsOrdCommon.MakeKitchenBill(saleDate, checkNo, update, int_kitchencount, sbash, sbash.Substring(0, 1), isRushOrder, posID: posID, reprint: reprint, fireCourse: fireCourse);
                // An empty list means there is nothing for the kitchen printers, so the printout
                // step is skipped.
                if (splist?.Count == 0) return;
                clsOrdCommon.kitchenPrintout(splist);

            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString());
            }
        }

        /// <summary>
        /// copyCount 0 is the default passed to MakeOrderBill; PrintOrderAndKitchen passes 1 for
        /// some reprints. The ArrayList handed over is a new, empty list.
        /// </summary>
        public static void PrintOrder(string saleDate, string checkNo, string posID, int copyCount = 0)
        {
            try
            {
                if (posID == null)
                    posID = clsUtil.getposid();

                ArrayList alprintinfo = new ArrayList();

                clsOrdCommon.MakeOrderBill(saleDate, checkNo, alprintinfo, copyCount, posID);

            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog((ex).ToString());
            }
        }

        /// <summary>
        /// The third argument to MakeLabel is the integer read from CF179 field 1. Errors are
        /// logged, not thrown.
        /// </summary>
        public static void PrintLabel(string saleDate, string checkNo, string posID)
        {
            try
            {
                clsOrdCommon.MakeLabel(saleDate, checkNo, clsUtil.str2int32(clsConfig.codevals("CF179", 1)), posID);
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString());
            }
        }
        /// <summary>
        /// Passes the label fields straight to MakeItemLabel; as with the other print helpers, a
        /// failure ends in the error log.
        /// </summary>
        public static void PrintItemLabel(string _itemname, string _itemprice, string _itembarcode, string _productionDate, string _expirationDate, int _numcopy, string _posID)
        {
            try
            {
                clsOrdCommon.MakeItemLabel(_itemname, _itemprice, _itembarcode, _productionDate, _expirationDate, _numcopy, _posID);
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString());
            }
        }
        /// <summary>
        /// Unlike the print helpers, exceptions reach the caller here. The returned object comes
        /// from the MakeOrderBill overload that takes a receipt type and a WhatsApp flag.
        /// </summary>
        public static object GetOrderBill(Models.OrderID orderID, string posID, ReceiptTypeEnum receiptType = ReceiptTypeEnum.Archive, bool whatsApp = false)
        {
            ArrayList alprintinfo = new ArrayList();
            return clsOrdCommon.MakeOrderBill(orderID.SaleDate, orderID.CheckNo, alprintinfo, receiptType, posID, whatsApp);
        }
        /// <summary>
        /// Returns true with the first matching SALEDATE and CHECK_NO when an ORDER_H row has this
        /// SOURCE_ID. Otherwise it returns false with both outputs null, which includes the case of
        /// a null sourceID.
        /// </summary>
        public static bool EnsureOrderExists(string sourceID, out string saledate, out string checkno)
        {
            saledate = null;
            checkno = null;

            if (sourceID != null)
            {
                ArrayList records = new ArrayList();
                clsDBProcess.DBSelect("SELECT SALEDATE, CHECK_NO FROM ORDER_H WHERE SOURCE_ID = '" + sourceID.Replace("'", "''") + "'", records, true, false);
                if (records.Count > 0)
                {
                    var res = (string[])records[0];
                    saledate = res[0];
                    checkno = res[1];
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Handles parent lines (LNO "0" and an item code equal to the parent code). A MenuItem is
        /// built with the user memos, every entry already in menuItemList is attached to it as a
        /// sub-item, and the result is appended to orderList as a new Order. Both lists are changed
        /// in place.
        /// </summary>
        public static void CreateOrderListByPrint(ref List<Models.KitchenMemo.OrderList.Order> orderList, ref List<BaseKitchenMemoObject> menuItemList, string pItemCode, string itemName, string itemCode, string subProcess, string sNo, string lNo, List<string> kitchenMemos)
        {
            try
            {
                string pSNO = "0";
                bool isEdit = false;
                if (!string.IsNullOrEmpty(sNo) && !pSNO.Equals("0") && !string.IsNullOrEmpty(pItemCode))
                {
                    BaseKitchenMemoObject submenu = new SubMenuItem(sNo, pSNO, lNo, pItemCode, itemCode, itemName);
                    submenu.IsEdit = isEdit;
                    if (kitchenMemos.Count > 0)
                    {
                        foreach (var item in kitchenMemos)
                        {
                            submenu.AddKitchenMemo(new KitchenMemos("", "", "", item) { IsUserInput = true });
                        }
                    }
                    menuItemList.Add(submenu);
                }
                else
                {
                    if (string.IsNullOrEmpty(pSNO) || pSNO.Equals("0"))
                    {
                        // Only a parent line produces an Order in this path; any other line adds
                        // nothing to either list.
                        if (lNo.Equals("0") && itemCode.Equals(pItemCode))
                        {
                            MenuItem mItem = new MenuItem(sNo, pSNO, lNo, itemCode, itemName, GetSubProcess(subProcess));

                            mItem.IsEdit = isEdit;
                            if (kitchenMemos.Count > 0)
                            {
                                foreach (var item in kitchenMemos)
                                {
                                    mItem.AddKitchenMemo(new KitchenMemos("", "", "", item) { IsUserInput = true });
                                }
                            }

                            // Sorting first makes the sub-items attach in the list's default sort
                            // order.
                            menuItemList.Sort();

                            foreach (SubMenuItem subMenuItem in menuItemList)
                            {
                                if (subMenuItem != null)
                                {
                                    mItem.AddSubMenuItem(subMenuItem);
                                    // The parent counts as edited when any attached sub-item is
                                    // marked edited.
                                    if (mItem.IsEdit == false)
                                    {
                                        mItem.IsEdit = subMenuItem.IsEdit;
                                    }
                                }
                            }

                            Models.KitchenMemo.OrderList.Order order = new Models.KitchenMemo.OrderList.Order(mItem);
                            orderList.Add(order);
                            // Clearing lets the next parent start with an empty sub-item list. The
                            // list is cleared only after a parent has consumed it.
                            menuItemList.Clear();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are not passed to the caller, so the lists keep whatever was added
                // before the failure.
                var msg = ex.Message;
            }
        }

        /// <summary>
        /// Uses the item's own quantity.
        /// </summary>
        public static double CalculateTotalPrice(OrderItem item)
        {
            return CalculateTotalPrice(item, item.Qty);
        }

        /// <summary>
        /// The line total is (unit price + sub-item totals + modifier prices) × qty, rounded once.
        /// For example, price 10, modifiers 1 and 0.5, and qty 2 give (10 + 1.5) × 2 = 23. For a
        /// weight item the modifiers are added once rather than per unit: 10 × 2 + 1.5 = 21.5.
        /// </summary>
        public static double CalculateTotalPrice(OrderItem item, double qty)
        {
            double totalPrice = 0;

            var ovrPrice = item.OverridePrice;
            // DefaultIfEmpty(0) makes an item with no modifiers contribute 0. Modifiers itself
            // must not be null here, unlike the sub-item modifiers below, which are null-checked.
            var modsOvrPrice = item.Modifiers.Select(x => x.OverridePrice).DefaultIfEmpty(0).Sum();
            if (item.SubItems != null && item.SubItems.Count > 0)
            {
                // Each sub-item's total is added to the unit price, so it is multiplied by the
                // parent qty as well. A sub-item priced 3 with qty 2 and one 0.5 modifier adds (3
                // + 0.5) × 2 = 7; as a weight sub-item it adds 3 × 2 + 0.5 = 6.5. Sub-item
                // modifier prices are rounded one by one, while top-level modifier prices are not.
                ovrPrice += item.SubItems.Sum(subItem =>
                 {
                     double modOvrPrice = subItem.Modifiers?.Select(y => clsUtil.clsRound(y.OverridePrice)).DefaultIfEmpty(0).Sum() ?? 0;
                     if (subItem.IsWeightItem) return (subItem.OverridePrice * subItem.Qty) + modOvrPrice;
                     return (subItem.OverridePrice + modOvrPrice) * subItem.Qty;
                 });
            }
            // clsRound is applied to the whole line total, so the sums above keep full precision
            // until here, apart from the rounded sub-item modifiers.
            if (item.IsWeightItem) totalPrice += clsUtil.clsRound(ovrPrice * qty + modsOvrPrice);
            else totalPrice += clsUtil.clsRound((ovrPrice + modsOvrPrice) * qty);
            return totalPrice;
        }

        /// <summary>
        /// Returns true for a blank code or "DC998", or when field 1 of that code's configuration
        /// entry is non-blank.
        /// </summary>
        public static bool IsPercentageItemDiscount(string BAS_DC)
        {
            if (string.IsNullOrWhiteSpace(BAS_DC))
                return true;

            return BAS_DC == "DC998" || !string.IsNullOrWhiteSpace(clsConfig.codevals(BAS_DC, 1));
        }

        /// <summary>
        /// Same test as IsPercentageItemDiscount, except the fixed code is "DC999"; a blank code
        /// also returns true.
        /// </summary>
        public static bool IsManualItemDiscount(string BAS_DC)
        {
            if (string.IsNullOrWhiteSpace(BAS_DC))
                return true;

            return BAS_DC == "DC999" || !string.IsNullOrWhiteSpace(clsConfig.codevals(BAS_DC, 1));
        }

        [Obsolete]
        public static bool IsPercentageItemDiscountAndNotDiscountOnGross(string BAS_DC)
        {
            // Also requires SR111 field 2 to be something other than "1".
            return IsPercentageItemDiscount(BAS_DC) && clsConfig.codevals("SR111", 2) != "1";
        }



        /// <summary>
        /// Looks the customer up by phone. When no code comes back, it inserts the customer and
        /// returns the code that InsertCustomer gives.
        /// </summary>
        internal static string GetOrInsertCustomer(CustomerInfo customer)
        {
            string customerCode = CustomerRepository.GetCustomerCodeByPhone(customer.Phone);
            if (customerCode == null)
                customerCode = CustomerRepository.InsertCustomer(customer);
            return customerCode;
        }

        /// <summary>
        /// Finds a service provider by name, or creates one with every percentage and the delivery
        /// charge at 0. The new provider has the restaurant as both charge collector and refunder.
        /// </summary>
        internal static string GetOrInsertProvider(string provider)
        {
            var sProviderCode = ServiceProviderRepository.GetServiceProviderCodeByName(provider);
            if (sProviderCode == null)
                sProviderCode = ServiceProviderRepository.InsertServiceProvider(new Models.OPERTATING.Settings.ServiceProvider()
                {
                    Name = provider,
                    Percent = 0,
                    CreditPercent = 0,
                    DebitPercent = 0,
                    CashPercent = 0,
                    chargeCollector = Models.Enum.ChargeCollector.Restaurant,
                    DelCharge = 0,
                    Refunder = Models.Enum.ChargeCollector.Restaurant
                });
            return sProviderCode;
        }

        /// <summary>
        /// Prints the kitchen bill for one course, with update false and reprint off; the course
        /// name reaches MakeKitchenBill through PrintKitchen.
        /// </summary>
        public static void FireCourse(string saledate, string checkNo, string posId, string course)
        {
            PrintKitchen(saledate, checkNo, false, posId, fireCourse: course);
        }

        /// <summary>
        /// Sums the sub-item totals without the parent qty, using the same per-sub-item rule as
        /// CalculateTotalPrice. Free or complimentary items, and items without sub-items, give 0.
        /// </summary>
        public static double CalculateSprice(OrderItem item)
        {
            if (item.IsFree || item.IsComplimentry)
                return 0;
            if (item.SubItems == null || item.SubItems.Count == 0)
                return 0;

            return item.SubItems.Sum(subItem =>
            {
                double modOvrPrice = subItem.Modifiers?.Select(y => clsUtil.clsRound(y.OverridePrice)).DefaultIfEmpty(0).Sum() ?? 0;
                if (subItem.IsWeightItem) return (subItem.OverridePrice * subItem.Qty) + modOvrPrice;
                return (subItem.OverridePrice + modOvrPrice) * subItem.Qty;
            }
            );
        }

        /// <summary>
        /// doCancel negates the stored discount so a cancel entry offsets the original. Free or
        /// complimentary items give 0 either way.
        /// </summary>
        public static double CalculateDcAmt(OrderItem item, bool doCancel)
        {
            if (item.IsFree || item.IsComplimentry)
                return 0;

            if (!doCancel)
                return item.DCAmt;
            else return -item.DCAmt;
        }

        /// <summary>
        /// Returns the unit price alone, or 0 for free or complimentary items.
        /// </summary>
        public static double CalculatePrice(OrderItem item)
        {
            if (item.IsFree || item.IsComplimentry)
                return 0;
            return item.OverridePrice;
        }

        /// <summary>
        /// Returns a plain sum of modifier prices, unrounded and not multiplied by qty; free or
        /// complimentary items give 0.
        /// </summary>
        internal static double CalculateMprice(OrderItem item)
        {
            if (item.IsFree || item.IsComplimentry)
                return 0;
            return item.Modifiers.Select(p => p.OverridePrice).Sum();
        }

        /// <summary>
        /// No rounding is done here. With a combined rate of 9.5 and amt 100, the tax is 100 ×
        /// 0.095 = 9.5.
        /// </summary>
        internal static double CalculateSumTax(double amt)
        {
            return amt * (GetTaxRate() / 100);
        }

        /// <summary>
        /// The three rates are percentages taken from field 2 of CF101, CF102 and CF103 and simply
        /// added together.
        /// </summary>
        internal static double GetTaxRate()
        {
            var tax1Rate = clsConfig.codevals("CF101", 2);
            var tax2Rate = clsConfig.codevals("CF102", 2);
            var tax3Rate = clsConfig.codevals("CF103", 2);
            var taxRate = clsUtil.str2float(tax1Rate) + clsUtil.str2float(tax2Rate) + clsUtil.str2float(tax3Rate);
            return taxRate;
        }

        /// <summary>
        /// First throws InvalidOperationException when no order type has this business-type
        /// character.
        /// </summary>
        public static OrderTypeEnum ToProcType(this char proc)
        {
            return _orderTypes.First(x => x.Value.BusinessType == proc).Key;
        }

        /// <summary>
        /// A string longer than one character is matched against StrProcess, for example "DINEIN".
        /// A single character is treated as a business-type code, and an empty or null string makes
        /// char.Parse throw.
        /// </summary>
        public static OrderTypeEnum ToProcType(this string strProcess)
        {
            if (strProcess.Length > 1)
                return _orderTypes.First(x => x.Value.StrProcess == strProcess).Key;
            return ToProcType(char.Parse(strProcess));
        }

        /// <summary>
        /// This is the inverse of ToProcType(char). Every declared enum value is a key, so the
        /// lookup finds it.
        /// </summary>
        public static char FromProcType(this OrderTypeEnum proc)
        {
            return _orderTypes[proc].BusinessType;
        }

        public static string FromProcTypeToStrProcess(OrderTypeEnum proc)
        {
            return _orderTypes[proc].StrProcess;
        }

        /// <summary>
        /// Returns one entry per order type, in the dictionary's enumeration order.
        /// </summary>
        public static string[] GetAllBusiTypes()
        {
            return _orderTypes.Select(x => x.Value.BusinessType.ToString()).ToArray();
        }
        public static string[] GetAllSubProcesses()
        {
            return _orderTypes.Select(x => x.Value.StrProcess).ToArray();

        }
        /// <summary>
        /// The array holds references to the same attribute instances kept in the cached map.
        /// </summary>
        public static BusinessTypeAttribute[] GetAllBusiTypesAttribute()
        {
            return _orderTypes.Select(x => x.Value).ToArray();

        }

        /// <summary>
        /// Returns null for a value that is not a key, where FromProcType would throw.
        /// </summary>
        public static BusinessTypeAttribute GetAllBusiTypeAttribute(OrderTypeEnum orderType)
        {
            return _orderTypes.FirstOrDefault(x => x.Key == orderType).Value;
        }


        /// <summary>
        /// Maps the letters produced by GetSubType: "S" to Combo and "M" to Modifier. "X", null and
        /// any other value give None.
        /// </summary>
        public static SubProcessType GetSubProcess(string subType)
        {
            SubProcessType subProcess = SubProcessType.None;
            switch (subType)
            {
                case "X":
                    subProcess = SubProcessType.None;
                    break;
                case "S":
                    subProcess = SubProcessType.Combo;
                    break;
                case "M":
                    subProcess = SubProcessType.Modifier;
                    break;
            }
            return subProcess;
        }
        /// <summary>
        /// Sub-items take precedence, so an item with both sub-items and modifiers gets "S".
        /// Neither SubItems nor Modifiers may be null here.
        /// </summary>
        public static string GetSubType(OrderItem item)
        {
            if (item.SubItems.Count > 0)
            {
                return "S";
            }
            else if (item.Modifiers.Count > 0)
            {
                return "M";
            }
            return "X";
        }

        /// <summary>
        /// Resolves the item code from the item's name. A blank result throws
        /// ItemDoesNotExistsException and leaves item.ItemCode unchanged.
        /// </summary>
        public static void SetDBItemCode(OrderItem item)
        {
            string itemCode = ItemRepository.GetItemCodeByName(item.Name);
            if (string.IsNullOrWhiteSpace(itemCode))
            {
                throw new ItemDoesNotExistsException("Order Item: \"" + item.Name + "\" does not exists");
            }
            item.ItemCode = itemCode;
        }

        /// <summary>
        /// Returns the code of the customer address that matches the delivery info, inserting it
        /// first when nothing stored matches. With CF163 field 3 set to "1", a match needs address,
        /// floor, department, extension and contact person all equal after trimming, ignoring case.
        /// Otherwise the address text alone decides.
        /// </summary>
        internal static string GetOrInsertCustomerAddressCode(DeliveryInfo customerDelInfo, string customerCode)
        {
            var addresses = CustomerRepository.GetAddressesByCustomerCode(customerCode);

            bool isAddressFound = false;
            if (clsConfig.codevals("CF163", 3) == "1")
            {
                isAddressFound = addresses.Any(o => o.Address.Trim().Equals(customerDelInfo.Address.Trim(), StringComparison.OrdinalIgnoreCase) &&
                o.Floor.Trim().Equals(customerDelInfo.Floor.Trim(), StringComparison.OrdinalIgnoreCase) &&
                o.Department.Trim().Equals(customerDelInfo.Department.Trim(), StringComparison.OrdinalIgnoreCase) &&
                o.Extension.Trim().Equals(customerDelInfo.Extension.Trim(), StringComparison.OrdinalIgnoreCase) &&
                o.ContactPerson.Trim().Equals(customerDelInfo.ContactPerson.Trim(), StringComparison.OrdinalIgnoreCase));
            }
            else
            {
                isAddressFound = addresses.Any(o => o.Address.Trim().Equals(customerDelInfo.Address.Trim(), StringComparison.OrdinalIgnoreCase));
            }

            if (isAddressFound == false)
            {
                // The new address is appended to the loaded list, and the whole list goes to
                // InsertCustomerAddresss. The new entry carries no Address_Code, so the addresses
                // are read back afterwards to find it.
                addresses.Add(new Models.CustomerAddress()
                {
                    Address = customerDelInfo.Address,
                    City = customerDelInfo.City,
                    State = customerDelInfo.State,
                    Street = customerDelInfo.Street,
                    Zip = customerDelInfo.Zip,
                    Floor = customerDelInfo.Floor,
                    Department = customerDelInfo.Department,
                    Extension = customerDelInfo.Extension,
                    ContactPerson = customerDelInfo.ContactPerson,
                    Longitude = customerDelInfo.Longitude,
                    Latitude = customerDelInfo.Latitude,
                });
                CustomerRepository.InsertCustomerAddresss(addresses, customerCode);

                if (clsConfig.codevals("CF163", 3) == "1")
                {
                    return CustomerRepository.GetAddressesByCustomerCode(customerCode)
                        .First(o => o.Address.Trim().Equals(customerDelInfo.Address.Trim(), StringComparison.OrdinalIgnoreCase) &&
                    o.Floor.Trim().Equals(customerDelInfo.Floor.Trim(), StringComparison.OrdinalIgnoreCase) &&
                    o.Department.Trim().Equals(customerDelInfo.Department.Trim(), StringComparison.OrdinalIgnoreCase) &&
                    o.Extension.Trim().Equals(customerDelInfo.Extension.Trim(), StringComparison.OrdinalIgnoreCase) &&
                    o.ContactPerson.Trim().Equals(customerDelInfo.ContactPerson.Trim(), StringComparison.OrdinalIgnoreCase)).Address_Code;
                }
                else
                {
                    // In this branch the read-back uses an exact, case-sensitive comparison of the
                    // trimmed address, while the search above ignored case.
                    return CustomerRepository.GetAddressesByCustomerCode(customerCode)
                        .First(o => o.Address.Trim() == customerDelInfo.Address.Trim()).Address_Code;
                }
            }
            else
            {
                // An existing match is taken from the already loaded list with the same comparison
                // that found it, so no second read is needed.
                if (clsConfig.codevals("CF163", 3) == "1")
                {
                    return addresses.First(o => o.Address.Trim().Equals(customerDelInfo.Address.Trim(), StringComparison.OrdinalIgnoreCase) &&
                        o.Floor.Trim().Equals(customerDelInfo.Floor.Trim(), StringComparison.OrdinalIgnoreCase) &&
                        o.Department.Trim().Equals(customerDelInfo.Department.Trim(), StringComparison.OrdinalIgnoreCase) &&
                        o.Extension.Trim().Equals(customerDelInfo.Extension.Trim(), StringComparison.OrdinalIgnoreCase) &&
                        o.ContactPerson.Trim().Equals(customerDelInfo.ContactPerson.Trim(), StringComparison.OrdinalIgnoreCase)).Address_Code;
                }
                else
                {
                    return addresses.First(o => o.Address.Trim().Equals(customerDelInfo.Address.Trim(), StringComparison.OrdinalIgnoreCase)).Address_Code;
                }
            }
        }

        /// <summary>
        /// Returns one OrderItemContent per live order line (CANCEL_SNO null), holding column
        /// name/value pairs from ORDER_D joined with its ORDER_K and ORDER_M rows. With include
        /// true, cols lists the columns to keep, and null keeps all. With include false, cols lists
        /// the columns to drop, and only columns whose type is not a date/time type are kept.
        /// </summary>
        internal static List<OrderItemContent> GetContentStringOfOrderD(string saledate, string checkNo, string[] cols, bool include)
        {
            var orders = new List<OrderItemContent>();

            var ignoreColumnsType = new string[] { "date", "datetimeoffset", "datetime2", "smalldatetime", "datetime", "time" };

            DataSet ds = new DataSet();
            var sb = new StringBuilder();

            // The command holds two queries. The first result fills Tables[0] with the joined
            // rows; the second fills Tables[1] with column names and types.
            sb.AppendLine("SELECT * from order_d D WITH (NOLOCK)");
            sb.AppendLine(" LEFT JOIN ORDER_K K WITH (NOLOCK) ON D.SALEDATE = K.SALEDATE AND D.CHECK_NO = K.CHECK_NO AND D.SNO = K.SNO AND D.LNO = K.LNO");
            sb.AppendLine("LEFT JOIN ORDER_M M WITH (NOLOCK) ON D.SALEDATE = M.SALEDATE AND D.CHECK_NO = M.CHECK_NO AND D.SNO = M.SNO AND D.LNO = M.LNO");

            sb.AppendLine("where D.saledate = '" + saledate?.Replace("'", "''") + "' and D.check_no = '" + checkNo?.Replace("'", "''") + "' and D.cancel_sno is null");

            // UNION removes repeated name/type pairs, so a column that appears in all three tables
            // with one type, such as SALEDATE, is listed once. ToDictionary below needs each name
            // to appear only once.
            sb.AppendLine("Select COLUMN_NAME, DATA_TYPE from INFORMATION_SCHEMA.COLUMNS IC where TABLE_NAME = 'ORDER_D'");
            sb.AppendLine("union");
            sb.AppendLine("Select COLUMN_NAME, DATA_TYPE from INFORMATION_SCHEMA.COLUMNS IC where TABLE_NAME = 'ORDER_M'");
            sb.AppendLine("union");
            sb.AppendLine("Select COLUMN_NAME, DATA_TYPE from INFORMATION_SCHEMA.COLUMNS IC where TABLE_NAME = 'ORDER_K'");

            clsDBProcess.DBSelect(sb.ToString(), ds, true, true);
            // Columns of the date/time types listed above are left out of this map, which is how
            // the exclude mode drops them.
            var columnNames = ds.Tables[1].Rows.OfType<DataRow>().Where(r => !ignoreColumnsType.Contains(r["DATA_TYPE"].ToString())).ToDictionary(o => o["COLUMN_NAME"].ToString(), p => p["DATA_TYPE"].ToString());
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                var content = new List<KeyValuePair<string, string>>();
                for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
                {
                    var colName = ds.Tables[0].Columns[i].ColumnName;

                    if (include)
                    {
                        if (cols == null || cols.Contains(colName))
                        {
                            // Values are trimmed, and a NULL column becomes its DBNull text, an
                            // empty string. Column names are matched against cols
                            // case-sensitively.
                            content.Add(new KeyValuePair<string, string>(colName, row[i]?.ToString()?.Trim() ?? ""));
                        }
                    }
                    else
                    {
                        if (!cols.Contains(colName) && columnNames.ContainsKey(colName))
                        {
                            content.Add(new KeyValuePair<string, string>(colName, row[i]?.ToString()?.Trim() ?? ""));
                        }
                    }
                }
                // The joins can return several rows for one line, one per memo or modifier row.
                // Their pairs are appended to the entry already made for that SNO, so its Content
                // can hold the same column name more than once.
                if (orders.Any(o => o.Sno == row["SNO"].ToString()))
                {
                    var item = orders.Find(o => o.Sno == row["SNO"].ToString()).Content;
                    foreach (var keyValue in content)
                    {
                        item.Add(new KeyValuePair<string, string>(keyValue.Key, keyValue.Value));
                    }
                }
                else
                {
                    // The entry's header fields come from the first row seen for that SNO.
                    orders.Add(new OrderItemContent(row["TAB_CODE"].ToString(), row["SALEDATE"].ToString(), row["CHECK_NO"].ToString(), row["SNO"].ToString(), row["LNO"].ToString(), content, row["REG_DATE"].ToString(), row["REG_EMPCODE"]?.ToString(), row["OLD_LINK"]?.ToString()));
                }
            }
            return orders;
        }

        /// <summary>
        /// OrgSplitCheckNo is cleared so the loaded order is not tagged as split from another
        /// check. SplitOrderByItems sets it again on the orders it creates.
        /// </summary>
        public static Order GenerateOrderFromExistsRecord(string saledate, string checkNo)
        {
            Order order = new OrderConverter().ToOrder(saledate, checkNo);
            order.OrgSplitCheckNo = null;
            return order;
        }

        /// <summary>
        /// A null order throws OrderNotExistsException instead of reaching OrderCalculation.
        /// </summary>
        public static CalcTotalResult CalcTotal(Order order)
        {
            if (order == null)
                throw new OrderNotExistsException("Order not found");

            var calc = new OrderCalculation(order);

            return calc.Calculate();
        }

        /// <summary>
        /// Copies table, provider and flag values onto the order, then the amounts from res. An
        /// empty serverEmpCode takes the current server from clsUtil.getServerEmpno(), while null
        /// is kept as is. m_strProcess must map to an order type, or ToProcType throws.
        /// </summary>
        public static void SetOrderHeaderValues(Order order, CalcTotalResult res, TABLEINFO m_tinfo, string m_strProcess, bool isNoTax, bool isHoldOrder, string sProviderCode, string sProviderName, PayStatusEnum? sProviderPayStatus, PayCardType? sProviderCardType, string sProviderRefNo, string serverEmpCode, bool isDelivery, bool isDisableTableCharge, bool isNoSurcharge = false)
        {
            order.TableCode = m_tinfo.tablecode;
            order.TableInfo = m_tinfo;
            order.HoldOrder = isHoldOrder;
            order.NoTax = isNoTax;
            order.ServiceProvider = sProviderCode;
            order.ServiceProviderName = sProviderName;
            order.PayStatus = sProviderPayStatus;
            order.PayCard = sProviderCardType;
            order.SpRefNo = sProviderRefNo;
            order.OrderType = ToProcType(m_strProcess);
            // The pager number from the table info is stored, trimmed, as the order note.
            order.Note = m_tinfo.TablePagerNo?.Trim();
            order.CarNumber = m_tinfo.CarNumber;
            if (serverEmpCode == "")
            {
                order.ServerEmpCode = clsUtil.getServerEmpno();
            }
            else
            {
                order.ServerEmpCode = serverEmpCode;
            }
            order.IsDelivery = isDelivery;
            order.IsDisableTableCharge = isDisableTableCharge;
            order.OrderingEmployee = clsUtil.getempno();
            SetOrderAmountsFromCalcTotalResult(order, res);
            order.IsNoSurcharge = isNoSurcharge;
        }

        /// <summary>
        /// Only amount fields are written, so a split or recalculated order keeps its other header
        /// values.
        /// </summary>
        public static void SetOrderAmountsFromCalcTotalResult(Order order, CalcTotalResult res)
        {
            order.OverrideAmt = res.ItemsNetSalesExcludingBillDiscount;
            order.OverrideSumTax = res.TotalTax;
            order.NetSales = res.ItemsNetSales;
            order.GrossSales = res.ItemsGrossSales;
            order.TotalDiscount = res.TotalDiscountAmount;
            order.TotalAmount = res.TotalAmount;
            order.GrossSalesTaxIncluded = res.TotalItemsOrginalAmount;
            order.TotalCharges = res.TotalCharges;
            order.TotalChargesTaxes = res.ChargesTaxAmount;
        }

        /// <summary>
        /// The checks run in order and the first match decides. For example, "TAKEOUT" with CF122
        /// field 19 set to "1" gives false outside the tender screen and true from it. The first
        /// DINEIN comparison is case-sensitive; the others ignore case.
        /// </summary>
        public static bool CanPrintOrderPrint(bool isHold, string m_strProcess, bool isCalledFromTenderScreen)
        {
            if (isHold)
                return false;
            if (m_strProcess == "DINEIN" && clsConfig.codevals("CF121", 16) == "0")
                return false;
            if (m_strProcess.Equals("CATERING", StringComparison.OrdinalIgnoreCase) && clsConfig.codevals("CF174", 3) != "1")
                return false;
            if (isCalledFromTenderScreen == false && m_strProcess.Equals("DINEIN", StringComparison.OrdinalIgnoreCase) == false)
            {
                if (clsConfig.codevals("CF122", 19) == "1")
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// CF122 field 19 set to "1" turns on order firing. With firing off, every order that is
        /// not held prints, unless it is CATERING with CF174 field 1 not set to "1". With firing
        /// on, DINEIN and DELIVERY print only when not called from the tender screen.
        /// </summary>
        public static bool CanPrintKitchenPrint(bool isHold, string m_strProcess, bool isCalledFromTenderScreen, bool isTender, bool isNew)
        {
            bool orderFiringActivated = clsConfig.codevals("CF122", 19) == "1";

            if (isHold)
                return false;
            if (m_strProcess.Equals("CATERING", StringComparison.OrdinalIgnoreCase) && clsConfig.codevals("CF174", 1) != "1")
                return false;
            if ((m_strProcess.Equals("DINEIN", StringComparison.OrdinalIgnoreCase) || m_strProcess.Equals("DELIVERY", StringComparison.OrdinalIgnoreCase)) && orderFiringActivated)
            {
                if (isCalledFromTenderScreen)
                    return false;
                else
                    return true;
            }
            // For other processes, new and existing orders end the same way: blocked outside the
            // tender screen when firing is on, and allowed otherwise.
            if (isNew)
            {
                if (!isCalledFromTenderScreen)
                {
                    if (orderFiringActivated)
                        return false;
                }
                else if (orderFiringActivated)
                    return true;
            }
            else
            {
                if (!isCalledFromTenderScreen)
                {
                    if (orderFiringActivated)
                        return false;

                }
            }
            return true;
        }

        /// <summary>
        /// For bills whose source is Self, the coupon is first marked used online; if that fails,
        /// the coupon fields are cleared and no discount is set. Both discount kinds are stored
        /// with code "DC997": Percentage sets only dcrate and Amount sets only dcprice. Any other
        /// type writes all zeros with an empty code.
        /// </summary>
        public static void ApplyDiscountOnCurrentBill(DiscountTypeEnum discountType, double value, string couponNo, TABLEINFO bill, bool showMessages = true)
        {
            double dcccDrice = 0;
            double dcRate = 0;
            string bashCode = "";
            double dcprice = 0;
            if (bill.sourceType == SourceTypeEnum.Self)
            {
                // The check link sent online is the sale date followed by the check number, or
                // null while the bill has no sale date.
                var result = OrderHelper.UpdateCouponStatusCloud(couponNo, "1", !string.IsNullOrWhiteSpace(bill.saledate) ? bill.saledate + bill.check_num : null, bill, showMessages: showMessages);
                if (result == false)
                {
                    bill.coupon = null;
                    bill.Copoun = null;
                    return;
                }
            }
            switch (discountType)
            {
                case DiscountTypeEnum.Percentage:
                    dcccDrice = 0;
                    dcRate = value;
                    bashCode = "DC997";
                    dcprice = 0;
                    break;
                case DiscountTypeEnum.Amount:
                    dcccDrice = 0;
                    dcRate = 0;
                    bashCode = "DC997";
                    dcprice = value;
                    break;
                default:
                    break;
            }

            bill.dcedit = true;
            bill.dccdprice = dcccDrice;
            bill.dcrate = dcRate;
            bill.dc_ratebas = bashCode;
            bill.dcprice = dcprice;

            // Success goes to a dialog when messages are shown, and to the info log otherwise.
            if (showMessages)
            {
                Util.ShowMessageDialog(7204);
            }
            else
            {
                clsUtil.writeinfolog("Coupon Applied Successfully Online: " + clsConfig.getmsg(7204));
            }
        }

        /// <summary>
        /// Returns true at once when coupons are not managed online. Otherwise the result is what
        /// the online call reports, or false if the call throws. On success res[1] is stored in
        /// CouponCheckNo; on failure it is read as a message number.
        /// </summary>
        public static bool UpdateCouponStatusCloud(string couponNo, string status, string checkLink, POPs.TABLEINFO m_tinfo, bool showMessages = true)
        {
            bool toContinue = true;
            if (DorteRel.Repositories.CloudRepository.ManageCouponsOnline)
            {
                toContinue = false;
                var dtable = new DataTable();
                clsDBProcess.DBSelect("SELECT FILED18 HasCloud, FILED17 ExpiryDate FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='169' AND FILED17>GETDATE() AND FILED18=1", dtable, true, true);
                // When no current cloud row is found, message 7668 is only reported; the online
                // call below still runs.
                if (dtable.Rows.Count == 0)
                {
                    if (showMessages)
                        Util.ShowMessageDialog(7668);
                    else
                        ZENMETOR.Util.clsUtil.writeerrlog("Cannot Update Coupon Online: " + ZENMETOR.Util.clsConfig.getmsg(7668));
                }
                // The wait indicator is hidden in finally, so it is removed whether the call
                // succeeds, fails or throws.
                if (showMessages)
                    Util.ShowPleaseWait();
                try
                {
                    var res = NorsaBex.Helper.REST_Helper.UpdateCouponOnline(new object[] { couponNo, DorteRel.Repositories.CloudRepository.ServerKey, status, checkLink });
                    toContinue = (bool)res[0];
                    int retMsgNo = clsUtil.str2int32(res[1]);

                    if (toContinue == false)
                    {
                        if (showMessages)
                            Util.ShowMessageDialog(retMsgNo);
                        else
                            ZENMETOR.Util.clsUtil.writeerrlog("Cannot Update Coupon Online: " + ZENMETOR.Util.clsConfig.getmsg(retMsgNo));
                    }
                    else
                    {
                        m_tinfo.CouponCheckNo = res[1]?.ToString();
                    }

                }
                catch
                {
                    if (showMessages)
                        Util.ShowMessageDialog(7677);
                    else
                        ZENMETOR.Util.clsUtil.writeerrlog("Cannot Update Coupon Online: " + ZENMETOR.Util.clsConfig.getmsg(7677));
                }
                finally
                {
                    if (showMessages)
                        Util.HidePleaseWait();

                }
            }

            return toContinue;
        }

        /// <summary>
        /// Loads the saved order and totals it in one call.
        /// </summary>
        public static CalcTotalResult GetCalcTotalResult(string sale_date, string check_no)
        {
            return OrderHelper.CalcTotal(OrderHelper.GenerateOrderFromExistsRecord(sale_date, check_no));
        }

        /// <summary>
        /// Splits a saved check into numOfGuests equal bills. Every target is the rounded share
        /// except the last, which takes the remainder; with two-decimal rounding, 100 over 3 gives
        /// 33.33, 33.33 and 33.34. It returns the first numOfGuests − 1 orders, the last order and
        /// the target amounts.
        /// </summary>
        public static Tuple<List<Order>, Order, double[]> GetSplittedOrderEvenly(string saleDate, string checkNo, int numOfGuests)
        {
            // The order is loaded twice: newOrder is changed below, while res keeps the untouched
            // total.
            var newOrder = OrderHelper.GenerateOrderFromExistsRecord(saleDate, checkNo);
            var res = OrderHelper.GetCalcTotalResult(saleDate, checkNo);

            var totalAmount = res.TotalAmountWithoutTableCharge;
            var guestAmt = totalAmount / numOfGuests;
            var guestAmounts = new List<double>();

            for (int i = 0; i < numOfGuests; i++)
            {
                if (i == numOfGuests - 1)
                    guestAmounts.Add(clsUtil.clsRound(totalAmount - guestAmounts.Sum()));//last order takes the rounded amount 
                else
                    guestAmounts.Add(clsUtil.clsRound(guestAmt));
            }
            var targetBillsAmount = guestAmounts.ToArray();
            var newOrders = new List<Order>();
            var rr = new CalcTotalResult();
            for (int i = 0; i < numOfGuests - 1; i++)
            {
                // Clones are taken before newOrder's own prices are divided further down, so each
                // clone starts from full prices.
                var newO = DorteRel.Helper.Util.DeepClone(newOrder);
                foreach (var item in newO.OrderItems)
                {
                    // Only the items' unit prices are divided; modifiers and sub-items keep their
                    // full prices. The remaining gap to the target is closed through roundOff.
                    item.OverridePrice /= numOfGuests;
                }
                rr = OrderHelper.CalcTotal(newO);
                if (guestAmounts?.Count > i)
                {
                    // Any difference between the target and the computed total is added to
                    // roundOff, and the totals are computed again so they include it.
                    var diff = clsUtil.clsRound((guestAmounts[i]) - rr.TotalAmountWithoutTableCharge);
                    if (diff != 0)
                    {
                        newO.TableInfo.roundOff += diff;
                        rr = OrderHelper.CalcTotal(newO);
                    }
                }
                OrderHelper.SetOrderAmountsFromCalcTotalResult(newO, rr);
                newOrders.Add(newO);

            }

            // The loaded order itself becomes the last bill and takes the last target.
            foreach (var item in newOrder.OrderItems)
            {
                item.OverridePrice /= numOfGuests;
            }
            rr = OrderHelper.CalcTotal(newOrder);
            if (guestAmounts?.Count > 0)
            {
                var diff = clsUtil.clsRound((guestAmounts.LastOrDefault()) - rr.TotalAmountWithoutTableCharge);
                if (diff != 0)
                {
                    newOrder.TableInfo.roundOff += diff;
                    rr = OrderHelper.CalcTotal(newOrder);
                }
            }
            OrderHelper.SetOrderAmountsFromCalcTotalResult(newOrder, rr);

            return Tuple.Create(newOrders, newOrder, targetBillsAmount);
        }

        /// <summary>
        /// Splits a saved check into bills of given amounts by scaling each bill's item prices by
        /// target / total. With a total of 90 and targets [30, 60], the first clone is scaled by
        /// 1/3 and the loaded order by 2/3. The targets are used as given, and the last scale
        /// factor is returned.
        /// </summary>
        public static Tuple<List<Order>, Order, double> GetSplittedOrderByAmount(string saleDate, string checkNo, double[] targetBillsAmount)
        {
            var newOrder = OrderHelper.GenerateOrderFromExistsRecord(saleDate, checkNo);
            var res = OrderHelper.GetCalcTotalResult(saleDate, checkNo);

            var totalAmount = res.TotalAmountWithoutTableCharge;
            var newOrders = new List<Order>();
            var rr = new CalcTotalResult();
            // Every target except the last gets a clone; a single target skips this loop and goes
            // straight to the loaded order.
            for (int i = 0; i < targetBillsAmount.Count() - 1; i++)
            {
                var newO = DorteRel.Helper.Util.DeepClone(newOrder);
                var percentage = targetBillsAmount[i] / totalAmount;
                foreach (var item in newO.OrderItems)
                {
                    item.OverridePrice *= percentage;
                }
                rr = OrderHelper.CalcTotal(newO);
                if (targetBillsAmount != null && targetBillsAmount.Length > i)
                {
                    // As in the even split, the leftover difference goes into roundOff and the
                    // totals are recomputed.
                    var diff = clsUtil.clsRound((targetBillsAmount[i]) - rr.TotalAmountWithoutTableCharge);
                    if (diff != 0)
                    {
                        newO.TableInfo.roundOff += diff;
                        rr = OrderHelper.CalcTotal(newO);
                    }
                }

                OrderHelper.SetOrderAmountsFromCalcTotalResult(newO, rr);
                newOrders.Add(newO);
            }

            var lastPercentage = targetBillsAmount.LastOrDefault() / totalAmount;
            foreach (var item in newOrder.OrderItems)
            {
                item.OverridePrice *= lastPercentage;
            }
            rr = OrderHelper.CalcTotal(newOrder);
            if (targetBillsAmount != null && targetBillsAmount.Length > 0)
            {
                var diff = clsUtil.clsRound((targetBillsAmount.LastOrDefault()) - rr.TotalAmountWithoutTableCharge);
                if (diff != 0)
                {
                    newOrder.TableInfo.roundOff += diff;
                    rr = OrderHelper.CalcTotal(newOrder);
                }
            }

            OrderHelper.SetOrderAmountsFromCalcTotalResult(newOrder, rr);

            return Tuple.Create(newOrders, newOrder, lastPercentage);
        }

        /// <summary>
        /// Splits a saved check by line, cloning every bill from one loaded copy. oldOrder keeps
        /// the lines listed in oldOrderItems, and each array in newOrders becomes one new order.
        /// Lines are matched by SNO compared as text; each listed line gets the given qty and
        /// rounded price, and its modifiers and sub-items are scaled by the same ratio.
        /// </summary>
        public static Tuple<List<Order>, Order> SplitOrderByItems(string tabCode, string saleDate, string checkNo, List<SplitItem> oldOrderItems, List<SplitItem[]> newOrders)
        {
            var fullOrder = OrderHelper.GenerateOrderFromExistsRecord(saleDate, checkNo);

            var oldOrder = DorteRel.Helper.Util.DeepClone(fullOrder);
            // Lines not named in oldOrderItems are removed, so each remaining line has a match for
            // First below.
            oldOrder.OrderItems.RemoveAll(x => !oldOrderItems.Select(u => u.SNO).Contains(x.SNO.ToString()));

            foreach (var item in oldOrder.OrderItems)
            {
                var splitItem = oldOrderItems.First(x => x.SNO == item.SNO.ToString());
                if (splitItem != null)
                {
                    var newPrice = clsUtil.clsRound(splitItem.Price);
                    // The ratio carries the price change to modifiers and sub-items: old price 10
                    // and new price 5 give 0.5, which halves each. 0/0 is NaN and is replaced by
                    // 1, while a zero old price with a non-zero new price gives infinity, which is
                    // not replaced.
                    var percentage = newPrice / item.OverridePrice;
                    if (double.IsNaN(percentage))
                        percentage = 1;

                    item.Qty = splitItem.Qty;
                    item.OverridePrice = newPrice;

                    foreach (var mod in item.Modifiers)
                    {
                        mod.OverridePrice *= percentage;
                    }

                    foreach (var subItem in item.SubItems)
                    {
                        subItem.OverridePrice = subItem.OverridePrice * percentage;

                        foreach (var subItemMod in subItem.Modifiers)
                        {
                            subItemMod.OverridePrice *= percentage;
                        }
                    }
                }
            }

            var response = OrderHelper.CalcTotal(oldOrder);
            OrderHelper.SetOrderAmountsFromCalcTotalResult(oldOrder, response);

            var newOrder = fullOrder;
            var newOrdersList = new List<Order>();
            foreach (var ord in newOrders)
            {
                // Each group starts from a fresh clone of the full order, so groups do not affect
                // each other or oldOrder.
                newOrder = DorteRel.Helper.Util.DeepClone(fullOrder);
                newOrder.OrderItems.RemoveAll(x => !ord.Select(u => u.SNO).Contains(x.SNO.ToString()));

                // Links the new order back to its source check as "saleDate-checkNo".
                newOrder.OrgSplitCheckNo = saleDate + "-" + checkNo;
                foreach (var item in newOrder.OrderItems)
                {
                    var splitItem = ord.First(x => x.SNO == item.SNO.ToString());
                    if (splitItem != null)
                    {
                        var newPrice = clsUtil.clsRound(splitItem.Price);
                        var percentage = newPrice / item.OverridePrice;
                        if (double.IsNaN(percentage))
                            percentage = 1;

                        item.Qty = splitItem.Qty;
                        item.OverridePrice = newPrice;
                        // OldSno and OldLno record which source line this one came from.
                        item.OldSno = ZENMETOR.Util.clsUtil.str2int32(splitItem.SNO);
                        item.OldLno = ZENMETOR.Util.clsUtil.str2int32(splitItem.LNO);

                        foreach (var mod in item.Modifiers)
                        {
                            mod.OverridePrice *= percentage;
                        }

                        foreach (var subItem in item.SubItems)
                        {
                            subItem.OverridePrice = subItem.OverridePrice * percentage;

                            foreach (var subItemMod in subItem.Modifiers)
                            {
                                subItemMod.OverridePrice *= percentage;
                            }
                        }
                    }
                }

                // New orders start with no table charge. For FirstPerson and LastPerson charge
                // types the table charge is also disabled, while other types leave the flag as
                // loaded.
                newOrder.TableInfo.dTableCharge = 0;
                switch (DorteRel.Repositories.DineInRepository.GetChargeType(tabCode))
                {
                    case TableChargeType.FirstPerson:
                        newOrder.IsDisableTableCharge = true;
                        break;
                    case TableChargeType.LastPerson:
                        newOrder.IsDisableTableCharge = true;
                        break;
                }

                var response1 = OrderHelper.CalcTotal(newOrder);
                OrderHelper.SetOrderAmountsFromCalcTotalResult(newOrder, response1);

                newOrdersList.Add(newOrder);
            }



            return Tuple.Create(newOrdersList, oldOrder);
        }
    }
}
