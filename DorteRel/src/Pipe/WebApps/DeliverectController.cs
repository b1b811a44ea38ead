/*
 * Connects the POS to the Deliverect ordering platform. It turns incoming Deliverect orders into
 * POS orders and reports status changes back. It also uploads the POS menu as Deliverect products
 * and imports Deliverect products into POS tables. Init reads configuration and builds the API
 * client, and the order, menu, receipt, table and floor operations call EnsureEnabled first, so
 * they fail until Init has run with the feature switched on. Orders reach HandleOrder directly or
 * from PullOrdersOnEmergency, which runs on a 60-second timer and on SignalR connection loss,
 * while a second timer finalizes old orders. Amounts travel as scaled integers through
 * AmountToInteger and IntegerToAmount, and three semaphores serialize order handling, status
 * updates and pulls.
 */
using FluentFTP;
using ZENMETOR.Util;
using Models.CSharp;
using Models.Enum;
using POPs;
using DorteRel.Exceptions;
using DorteRel.Helper;
using DorteRel.Repositories;
using DorteRel.Repositories.Bundle;
using RenneRix;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;

namespace DorteRel.Pipe.WebApps
{
    public class DeliverectController
    {
        /// <summary>
        /// Created only by Init when the feature is enabled and both account and location are set.
        /// While it is null, EnsureEnabled rejects the calls that need it.
        /// </summary>
        private Deliverect.DeliverectClient _client;

        /// <summary>
        /// One-shot timers (AutoReset false) that their Elapsed handlers restart, so a slow run
        /// never overlaps the next tick. EnableEmergencyTimer and EnableFeaturesTimer dispose and
        /// recreate them.
        /// </summary>
        private System.Timers.Timer deliverectGetOrders;
        private System.Timers.Timer deliverectFeatuersTimer;

        #region Static Properties and Vars

        /// <summary>
        /// Created lazily on the first read of Instance. The constructor is public as well, so code
        /// that calls new DeliverectController gets a separate object with its own timers and
        /// semaphores.
        /// </summary>
        private static DeliverectController instance;
        public static DeliverectController Instance
        {
            get
            {
                if (instance == null) instance = new DeliverectController();
                return instance;
            }
        }

        /// <summary>
        /// Decimal places used when the menu and receipts are converted to Deliverect integers. For
        /// example, a price of 12.50 becomes 1250 and a tax rate of 5 becomes 5000. Incoming orders
        /// are scaled with the order's own decimalDigits instead.
        /// </summary>
        private const int PRICE_DIGITS = 2;
        private const int TAX_DIGITS = 3;

        /// <summary>
        /// Status values reported to Deliverect. REJECT_STATE is what HandleOrder sends after
        /// cancelling a POS order, and ACCEPT_STATE holds the same value that HandleOrder sends
        /// when it acknowledges a new order.
        /// </summary>
        public const Deliverect.Enum.OrderStatus ACCEPT_STATE = Deliverect.Enum.OrderStatus.PREPARING;
        public const Deliverect.Enum.OrderStatus REJECT_STATE = Deliverect.Enum.OrderStatus.CANCELED;

        #endregion // Static

        #region Properties

        /// <summary>
        /// Set by Init from configuration. IsStaging selects the staging or live credentials and
        /// base URL, and IsTaxInclusive is passed to the tax lookup in ApplyMenu.
        /// </summary>
        public bool IsStaging { get; private set; }
        public bool IsTaxInclusive { get; private set; }

        /// <summary>
        /// Required by Init, which throws when either is blank. Both are sent with the order, menu
        /// and product requests.
        /// </summary>
        public string AccountId { get; private set; }
        public string LocationId { get; private set; }

        /// <summary>
        /// Master switch, read first in Init. When it is false, Init returns early, EnsureEnabled
        /// throws, and both timer setups return without starting anything.
        /// </summary>
        public bool IsEanbled { get; private set; }

        /// <summary>
        /// Parsed as an integer from configuration and passed unchanged to the repository queries
        /// that pick orders and sales for AutoFinalizeOrders.
        /// </summary>
        public int AutoFinalizedPeriod { get; private set; }

        #endregion // Properties

        #region Semaphore

        /// <summary>
        /// Each semaphore admits one caller at a time, and they are independent of one another, so
        /// a status update can run while an order is being handled. HandleOrder's background tasks
        /// and AutoFinalizeOrders all queue on lock_UpdateOrderStatus.
        /// </summary>
        private SemaphoreSlim lock_UpdateOrderStatus = new SemaphoreSlim(1, 1);
        private SemaphoreSlim lock_HandleOrders = new SemaphoreSlim(1, 1);
        private SemaphoreSlim lock_PullOrders = new SemaphoreSlim(1, 1);

        /// <summary>
        /// When true, PullOrdersOnEmergency pulls recent orders on every call even while SignalR is
        /// connected. When false, it pulls only if the new manager is missing, disconnected or
        /// temporarily disconnected.
        /// </summary>
        public bool PullOrdersAlways { get; set; } = true;

        #endregion // Semaphore

        #region Ctor

        /// <summary>
        /// Runs Init, so construction throws when the feature is enabled but the account or
        /// location is missing. A disabled configuration yields an object whose guarded calls all
        /// fail in EnsureEnabled.
        /// </summary>
        public DeliverectController()
        {
            Init(false);
        }

        #endregion // Ctor

        #region Methods

        #region PII 

        /// <summary>
        /// Can be called again to reload settings. Values are read by position from one
        /// configuration code, and the switch at position 5 is checked first. A disabled reload
        /// returns before touching AccountId, LocationId or _client, but the cleared IsEanbled flag
        /// still blocks the guarded operations.
        /// </summary>
        public void Init(bool isRefreshing)
        {
            IsEanbled = ZENMETOR.Util.clsUtil.str2Bool(ZENMETOR.Util.clsConfig.codevals("CF183", 5));
            if (!IsEanbled) return;

            AccountId = ZENMETOR.Util.clsConfig.codevals("CF183", 1);
            LocationId = ZENMETOR.Util.clsConfig.codevals("CF183", 2);

            IsStaging = ZENMETOR.Util.clsUtil.str2Bool(ZENMETOR.Util.clsConfig.codevals("CF183", 3));
            IsTaxInclusive = ZENMETOR.Util.clsUtil.str2Bool(ZENMETOR.Util.clsConfig.codevals("CF183", 4));
            AutoFinalizedPeriod = ZENMETOR.Util.clsUtil.str2int32(ZENMETOR.Util.clsConfig.codevals("CF183", 6));

            if (string.IsNullOrWhiteSpace(AccountId) || string.IsNullOrWhiteSpace(LocationId))
                throw new Exception("Deliverect are not set. Please go to settings and do the needful");

            // The client id and secret are read through the decrypting data-file reader, and the
            // base URL is read without decryption. The staging flag chooses all three keys
            // together, so staging and live values are never combined.
            var cId = ZENMETOR.Util.clsUtil.ReadDatFileValue("Deliverect", IsStaging ? "CLIENT_ID_STAGING" : "CLIENT_ID_LIVE", true);
            var cSe = ZENMETOR.Util.clsUtil.ReadDatFileValue("Deliverect", IsStaging ? "CLIENT_SECRET_STAGING" : "CLIENT_SECRET_LIVE", true);
            var url = ZENMETOR.Util.clsUtil.ReadDatFileValueNoEncryption("Deliverect", IsStaging ? "STAGING_BASE_URL" : "LIVE_BASE_URL");
            _client = new Deliverect.DeliverectClient(cId, cSe, new Uri(url));
        }

        /// <summary>
        /// Entry point for one Deliverect order. New or previously failed orders (PARSED,
        /// POS_RECEIVED_FAILED, FAILED, PARSE_FAILED) are converted and inserted unless their
        /// source id already exists, so a repeated delivery inserts nothing. CANCEL cancels the
        /// matching POS order. Returns a two-element array for an inserted order, and null
        /// otherwise, including after any exception.
        /// </summary>
        public async Task<string[]> HandleOrder(Deliverect.Models.Order order)
        {
            EnsureEnabled();

            try
            {

                // Held across the existence check, the conversion and the insert, so concurrent
                // deliveries are checked and inserted one at a time. The finally block releases it
                // on every return path.
                await lock_HandleOrders.WaitAsync();
                string[] result = null;
                if (order.status == Deliverect.Enum.OrderStatus.PARSED ||
                    order.status == Deliverect.Enum.OrderStatus.POS_RECEIVED_FAILED ||
                    order.status == Deliverect.Enum.OrderStatus.FAILED ||
                    order.status == Deliverect.Enum.OrderStatus.PARSE_FAILED)
                {
                    // Duplicate guard keyed on the Deliverect _id, which is stored as the order
                    // source id. A repeat, for example from an overlapping emergency pull, returns
                    // null without touching the POS.
                    if (OrderRepository.IsOrderExists(order._id, true))
                        return null;

                    // Null means the order had unknown PLUs that could not be imported.
                    // DeliverectOrderToPOPs has already scheduled the POS_RECEIVED_FAILED report
                    // in that case.
                    var popOrder = await DeliverectOrderToPOPs(order);
                    if (popOrder == null)
                        return null;

                    // Inserted with kitchen and order printing on and the Deliverect _id as source
                    // id, which is what IsOrderExists and GetOrderHSourceID match on later.
                    var posOrderId = OrderRepository.InsertOrder(
                        popOrder,
                        new InsertOrderBundle() { PosID = ZENMETOR.Util.clsUtil.getposid(), PrintKitchen = true, PrintOrder = true },
                        Models.Enum.SourceTypeEnum.FromDeliverect,
                        order._id,
                        null,
                        null,
                        "",
                        true
                        );

                    // Only a freshly inserted order that is not held pending is acknowledged. The
                    // acknowledgement runs in the background after five seconds, so this method
                    // can return and release lock_HandleOrders first; failures in the
                    // acknowledgement are only logged.
                    if (posOrderId.IsNew == true && posOrderId.IsInPendingState == false)
                    {
                        _ = Task.Run(async () =>
                        {
                            try
                            {
                                await Task.Delay(5000);
                                await ChangeStatus(order._id, Deliverect.Enum.OrderStatus.PREPARING, "", GetReceiptId(posOrderId.SaleDate, posOrderId.CheckNo));
                            }
                            catch (Exception ee)
                            {
                                ZENMETOR.Util.clsUtil.writeerrlog(ee.ToString(), true);
                            }
                        });
                    }

                    // Both elements hold the same value: saledate and check number joined with no
                    // separator. For example, "12345678" and "00012" give "1234567800012", unlike
                    // the hyphenated form from GetReceiptId.
                    result = new string[] { posOrderId.SaleDate + posOrderId.CheckNo, posOrderId.SaleDate + posOrderId.CheckNo };
                }
                // Cancellation looks up the POS order by Deliverect _id. If no POS order exists,
                // nothing is cancelled or reported and result stays null.
                if (order.status == Deliverect.Enum.OrderStatus.CANCEL)
                {
                    var popsOrder = OrderRepository.GetOrderHSourceID(order._id);

                    if (popsOrder != null)
                    {
                        OrderRepository.CancelOrder(popsOrder["TAB_CODE"].ToString(), popsOrder["SALEDATE"].ToString(), popsOrder["CHECK_NO"].ToString(), "Cancelled by Deliverect", true);
                        await ChangeStatus(order._id, REJECT_STATE, "", GetReceiptId(popsOrder["SALEDATE"].ToString(), popsOrder["CHECK_NO"].ToString()));
                    }
                }

                return result;
            }
            catch (Exception ee)
            {
                // Any exception is reported as POS_RECEIVED_FAILED with the exception message
                // after a five-second delay. This includes a missing table, modifier, item or size
                // found during mapping. Errors from that report itself are swallowed.
                _ = Task.Run(async () =>
                {
                    try
                    {
                        await Task.Delay(5000);
                        await ChangeStatus(order._id, Deliverect.Enum.OrderStatus.POS_RECEIVED_FAILED, ee.Message);
                    }
                    catch { }
                });

                ZENMETOR.Util.clsUtil.writeerrlog(ee.ToString(), true);

                return null;
            }
            finally
            {
                lock_HandleOrders.Release();
            }
        }

        /// <summary>
        /// Builds the receipt id sent with status updates; for example, "12345678" and "00012" give
        /// "12345678-00012". The open-order branch of GenerateReceipt reads the first 8 and last 5
        /// characters of such an id.
        /// </summary>
        public static string GetReceiptId(string saledate, string checkNo)
            => saledate + "-" + checkNo;

        /// <summary>
        /// Can be called repeatedly: the previous timer is disposed first. When CanUseOrderPlatform
        /// refuses, the old timer is still disposed and no new one is created.
        /// </summary>
        public void EnableEmergencyTimer()
        {
            if (!IsEanbled) return;

            try
            {
                if (deliverectGetOrders != null)
                {
                    deliverectGetOrders.Dispose();
                    deliverectGetOrders = null;
                }
            }
            catch
            { }

            if (DorteRel.Helper.Util.CanUseOrderPlatform(out _))
            {
                deliverectGetOrders = new System.Timers.Timer();
                deliverectGetOrders.AutoReset = false;
                deliverectGetOrders.Elapsed += DeliverectGetOrders_Elapsed;
                deliverectGetOrders.Interval = TimeSpan.FromSeconds(60).TotalMilliseconds;
                deliverectGetOrders.Start();
                // Removing the handler before adding it keeps one subscription however often this
                // method runs, so one connection loss triggers one pull.
                Initializer.CommonucationCenter.SignalrConnectionLost -= Manager_ConnectionLost;
                Initializer.CommonucationCenter.SignalrConnectionLost += Manager_ConnectionLost;
            }
        }

        /// <summary>
        /// An async void event handler, so exceptions are caught and logged here; no caller can
        /// observe them.
        /// </summary>
        private async void Manager_ConnectionLost()
        {
            try
            {
                await PullOrdersOnEmergency();
            }
            catch (Exception ee)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ee.ToString(), true);
            }
        }

        /// <summary>
        /// Same dispose-and-recreate pattern as EnableEmergencyTimer. It uses a one-minute one-shot
        /// timer whose handler runs the status check and auto-finalization and then restarts the
        /// timer.
        /// </summary>
        public void EnableFeaturesTimer()
        {
            if (!IsEanbled) return;

            try
            {
                if (deliverectFeatuersTimer != null)
                {
                    deliverectFeatuersTimer.Dispose();
                    deliverectFeatuersTimer = null;
                }
            }
            catch
            { }

            if (DorteRel.Helper.Util.CanUseOrderPlatform(out _))
            {
                deliverectFeatuersTimer = new System.Timers.Timer();
                deliverectFeatuersTimer.AutoReset = false;
                deliverectFeatuersTimer.Elapsed += DeliverectAutoFinalizedOrders_Elapsed;
                deliverectFeatuersTimer.Interval = TimeSpan.FromMinutes(1).TotalMilliseconds;
                deliverectFeatuersTimer.Start();
            }
        }

        /// <summary>
        /// Accepts POS date strings and moves the end date to the last millisecond of its day. For
        /// example, when the parsed value is midnight, from and to on the same day D cover D
        /// 00:00:00.000 to D 23:59:59.999.
        /// </summary>
        public async Task<IReadOnlyList<Deliverect.Models.Order>> GetAllOrders(string hdate_from, string hdate_to)
        {
            EnsureEnabled();

            var hdateFrom = hdate_from.FromHdateOrCheckLinkToDate();
            var hdateTo = hdate_to.FromHdateOrCheckLinkToDate();
            hdateTo = hdateTo.AddDays(1);
            DateTime to = hdateTo.AddMilliseconds(-1);

            return await GetAllOrders(hdateFrom, to);
        }

        /// <summary>
        /// Asks Deliverect for orders created since from, sorted newest first. It then filters
        /// locally on creation time converted to local time, keeping both bounds inclusive; the
        /// upper bound is applied only here.
        /// </summary>
        public async Task<IReadOnlyList<Deliverect.Models.Order>> GetAllOrders(DateTime from, DateTime to)
        {
            EnsureEnabled();

            var a = (await _client.GetMyOrders(
                AccountId,
                LocationId,
                null,
                from,
                sortBy: "-_created"));

            return a.Where(x => x._created.ToLocalTime() >= from && x._created.ToLocalTime() <= to).ToList();
        }

        /// <summary>
        /// Serialized by lock_UpdateOrderStatus. Deliverect is updated first, and the local source
        /// status, stored as the enum's integer, is written only after that call returns. A failed
        /// remote update leaves the POS status unchanged and passes the exception to the caller.
        /// </summary>
        public async Task ChangeStatus(string orderID, Deliverect.Enum.OrderStatus status, string reason = "", string receiptId = null)
        {
            EnsureEnabled();

            try
            {
                await lock_UpdateOrderStatus.WaitAsync();

                await _client.UpdateOrderStatus(orderID, receiptId, status, DateTime.Now, reason);

                OrderRepository.UpdateSourceStatusBySourceId(orderID, (int)status);
            }
            finally
            {
                lock_UpdateOrderStatus.Release();
            }
        }

        /// <summary>
        /// Reports 50 on allProgress once the menu is built, which includes the image upload
        /// reported separately on uploadImagesProgress. Reports 100 after the products and
        /// categories are sent to Deliverect.
        /// </summary>
        public async Task UploadMenu(IProgress<double> uploadImagesProgress = null, IProgress<double> allProgress = null)
        {
            EnsureEnabled();

            var returnObj = await GenerateDeliverectMenu(uploadImagesProgress); // Upload Images here
            allProgress?.Report(50);
            await _client.InsertProductsAndCategories(AccountId, LocationId, returnObj.Item1, returnObj.Item2);
            allProgress?.Report(100);
        }

        /// <summary>
        /// Defaults to the configured LocationId. ApplyMenu throws a BusinessException when the
        /// location returns no products.
        /// </summary>
        public async Task DownloadAndApplyMenu(string targetLocationId = null)
        {
            EnsureEnabled();

            var a = await _client.GetProducts(AccountId, targetLocationId ?? LocationId);
            ApplyMenu(a);
        }

        /// <summary>
        /// Returns null only when the order has PLUs the POS lacks and Deliverect no longer lists;
        /// other mapping problems throw. It works in three phases. First it checks every PLU in the
        /// item tree. Then it builds the order header. Finally it walks each top-level item
        /// breadth-first to build items, sizes and modifiers, and calculates totals.
        /// </summary>
        public async Task<Models.Order> DeliverectOrderToPOPs(Deliverect.Models.Order deliverectOrder)
        {
            EnsureEnabled();

            var unknownPLUs = new List<string>();
            var itemsPlus = ItemRepository.GetDeliverectPluStrings();
            var modifiersPlus = ModifierRepository.GetDeliverectPluStrings();
            var sizesPlus = ItemRepository.GetDeliverectPluStringsForSizes();
            // Flatten visits every nested subItem, so unknown PLUs are found at any depth before
            // anything is built. Products and "size:" PLUs may match either item or size PLUs, and
            // modifiers must match modifier PLUs; other product types are not checked.
            foreach (var enumeratedItem in deliverectOrder.items.Flatten(x => x.subItems))
            {
                bool isUnknown = false;
                if (enumeratedItem.productType == Deliverect.Enum.ProductType.Product || enumeratedItem.plu.StartsWith("size:"))
                {
                    if (!itemsPlus.Contains(enumeratedItem.plu) && !sizesPlus.Contains(enumeratedItem.plu))
                    {
                        isUnknown = true;
                    }
                }
                if (enumeratedItem.productType == Deliverect.Enum.ProductType.Modifier)
                {
                    if (!modifiersPlus.Contains(enumeratedItem.plu))
                    {
                        isUnknown = true;
                    }
                }
                if (isUnknown)
                    unknownPLUs.Add(enumeratedItem.plu);
            }

            // Unknown PLUs trigger a fresh product download. If at least one of them is listed,
            // only the listed ones are imported through ApplyMenu and conversion continues.
            // Otherwise the failure is reported in the background after five seconds and null is
            // returned.
            if (unknownPLUs.Count > 0)
            {
                var menuItems = await _client.GetProducts(AccountId, LocationId);

                if (menuItems.Any(x => unknownPLUs.Contains(x.plu)))
                {
                    ApplyMenu(menuItems.Where(x => unknownPLUs.Contains(x.plu)).ToArray());
                }
                else
                {
                    _ = Task.Run(async () =>
                    {
                        await Task.Delay(5000);
                        await ChangeStatus(deliverectOrder._id, Deliverect.Enum.OrderStatus.POS_RECEIVED_FAILED, $"Invalid PLU ({string.Join(", ", unknownPLUs)})");
                    });

                    return null;
                }
            }
            var order = new Models.Order();

            // A customer record is created only when a phone number is present, with the name
            // stored in LastName.
            if (deliverectOrder.customer != null && !string.IsNullOrWhiteSpace(deliverectOrder.customer.phoneNumber))
            {
                order.Customer = new Models.CustomerInfo()
                {
                    Phone = deliverectOrder.customer.phoneNumber,
                    LastName = deliverectOrder.customer.name
                };
            }

            if (deliverectOrder.deliveryAddress != null)
            {
                // Address receives "#" followed by the current count of Deliverect checks, and the
                // street number is stored in State. A blank extra address info becomes a null
                // delivery memo.
                order.DeliveryInfo = new Models.DeliveryInfo()
                {
                    Address = "#" + OrderRepository.GetCountOfChecks(Models.Enum.SourceTypeEnum.FromDeliverect),
                    City = deliverectOrder.deliveryAddress.city,
                    Street = deliverectOrder.deliveryAddress.street,
                    Zip = deliverectOrder.deliveryAddress.postalCode,
                    State = deliverectOrder.deliveryAddress.streetNumber,
                    DeliveryMemo = string.IsNullOrWhiteSpace(deliverectOrder.deliveryAddress.extraAddressInfo) ? null : deliverectOrder.deliveryAddress.extraAddressInfo
                };
            }

            order.Note = deliverectOrder.note;
            order.OrderingEmployee = ZENMETOR.Util.clsUtil.getempno();
            order.OrderItems = new List<Models.OrderItem>();
            // Maps order types: eat_in to DineIn, delivery to Delivery with IsDelivery set, pickup
            // to QServeTakout and Curbside to DriveThru. Any other type falls back to DineIn.
            switch (deliverectOrder.orderType)
            {
                case Deliverect.Enum.OrderType.eat_in:
                    order.OrderType = Models.Order.OrderTypeEnum.DineIn;
                    break;
                case Deliverect.Enum.OrderType.delivery:
                    order.OrderType = Models.Order.OrderTypeEnum.Delivery;
                    order.IsDelivery = true;
                    break;
                case Deliverect.Enum.OrderType.pickup:
                    order.OrderType = Models.Order.OrderTypeEnum.QServeTakout;
                    break;
                case Deliverect.Enum.OrderType.Curbside:
                    order.OrderType = Models.Order.OrderTypeEnum.DriveThru;
                    break;
                default:
                    order.OrderType = Models.Order.OrderTypeEnum.DineIn;
                    break;
            }

            // Pay status follows orderIsAlreadyPaid alone. The card type is set only when payment
            // is present: Cash and PIN_at_Door map to Cash, Credit_Card_Online and Voucher_at_Door
            // to Balance, and anything else to Others.
            order.PayStatus = deliverectOrder.orderIsAlreadyPaid ? Models.Enum.PayStatusEnum.Paid : Models.Enum.PayStatusEnum.Unpaid;
            if (deliverectOrder.payment != null)
            {
                switch (deliverectOrder.payment.type)
                {
                    case Deliverect.Enum.PaymentType.Cash:
                        order.PayCard = Models.Enum.PayCardType.Cash;
                        break;
                    case Deliverect.Enum.PaymentType.Credit_Card_Online:
                        order.PayCard = Models.Enum.PayCardType.Balance;
                        break;
                    case Deliverect.Enum.PaymentType.Voucher_at_Door:
                        order.PayCard = Models.Enum.PayCardType.Balance;
                        break;
                    case Deliverect.Enum.PaymentType.PIN_at_Door:
                        order.PayCard = Models.Enum.PayCardType.Cash;
                        break;
                    default:
                        order.PayCard = Models.Enum.PayCardType.Others;
                        break;
                }
            }

            order.ServerEmpCode = order.OrderingEmployee;
            // The channel is matched to a POS service provider through its Deliverect link id, and
            // channelOrderDisplayId becomes the provider reference.
            order.ServiceProvider = ServiceProviderRepository.GetServiceProviderCodeByDeliverectLinkId(deliverectOrder.channel.ToString());
            order.SpRefNo = deliverectOrder.channelOrderDisplayId;
            // Every order type except QServeTakout gets the fixed table code "1000", which
            // GetTables leaves out of its list. Takeout looks up the table by the name Deliverect
            // sends, and a miss aborts the conversion.
            order.TableCode = order.OrderType != Models.Order.OrderTypeEnum.QServeTakout ? "1000" : TableRepository.GetTableCodeByName(deliverectOrder.table);
            if (string.IsNullOrWhiteSpace(order.TableCode))
                throw new Exception("Table Id was not Found in the POS");

            // The guest count falls back to "1" when numberOfCustomers parses to zero; "4" stays
            // "4".
            order.TableInfo = new TABLEINFO() { tablecode = order.TableCode, dcprice = 0, EmpCode = ZENMETOR.Util.clsUtil.getempno(), numguest = ZENMETOR.Util.clsUtil.str2int32(deliverectOrder.numberOfCustomers) == 0 ? "1" : ZENMETOR.Util.clsUtil.str2int32(deliverectOrder.numberOfCustomers).ToString() };
            // Charges and tip are scaled by the order's decimalDigits; for example, deliveryCost
            // 350 with 2 digits gives 3.5. The discount is stored as a positive amount in both
            // dcall and dcprice whatever its sign, so -200 becomes 2.
            order.TableInfo.dDelCharge = IntegerToAmount(deliverectOrder.deliveryCost, deliverectOrder.decimalDigits);
            order.TableInfo.dSurcharge = IntegerToAmount(deliverectOrder.serviceCharge, deliverectOrder.decimalDigits);
            order.TableInfo.TipAmt = IntegerToAmount(deliverectOrder.tip, deliverectOrder.decimalDigits);
            order.TableInfo.dcall = IntegerToAmount(Math.Abs(deliverectOrder.discountTotal), deliverectOrder.decimalDigits);
            order.TableInfo.dcprice = IntegerToAmount(Math.Abs(deliverectOrder.discountTotal), deliverectOrder.decimalDigits);
            // Keeps the display id, plus a JSON object holding channelOrderId, with the POS order.
            order.SourceInfo = new Models.SourceInfo()
            {
                SourceOrderNumber = deliverectOrder.channelOrderDisplayId,
                SourceData = Newtonsoft.Json.JsonConvert.SerializeObject(new Models.Deliverect.SourceData()
                {
                    channelOrderId = deliverectOrder.channelOrderId
                })
            };

            // Each top-level item is processed through a queue, so its children are handled
            // breadth-first. rootOrderItem becomes the order line and nested products become its
            // SubItems. popsOrderItem points at the product currently being filled, which is where
            // later sizes and modifiers are attached.
            foreach (var item in deliverectOrder.items)
            {
                var rootOrderItem = new Models.OrderItem();
                var popsOrderItem = rootOrderItem;
                Queue<Deliverect.Models.Order.Item> queue = new Queue<Deliverect.Models.Order.Item>();
                queue.Enqueue(item);
                while (queue.Count > 0)
                {
                    var currentItem = queue.Dequeue();

                    if (currentItem.productType == Deliverect.Enum.ProductType.Product || currentItem.plu.StartsWith("size:"))
                    {
                        // A nested product starts a new OrderItem. A size never does, because it
                        // changes the product already held in popsOrderItem.
                        if (currentItem != item && !currentItem.plu.StartsWith("size:"))
                        {
                            popsOrderItem = new Models.OrderItem();
                        }

                        // A top-level size PLU stands for an item sold by size. The first active
                        // item row linked to that size supplies the item's own PLU, and the size
                        // is then applied at the size's own price.
                        if (currentItem == item && item.plu.StartsWith("size:"))
                        {
                            var dr = ItemRepository.GetitemsByDeliverectSizePlu(new string[] { currentItem.plu }).Rows.OfType<DataRow>().FirstOrDefault(x => ZENMETOR.Util.clsUtil.str2Bool(x["Active"].ToString()));
                            if (dr != null)
                            {
                                POPsPLUToItem(dr["Deliverect_PLU"].ToString(), currentItem.name, currentItem.price, currentItem.quantity, currentItem.remark, deliverectOrder.decimalDigits, ref popsOrderItem);
                                // Set Size
                                ApplySize(currentItem.plu, IntegerToAmount(currentItem.price, deliverectOrder.decimalDigits), currentItem, popsOrderItem);
                            }
                        }
                        else if (currentItem.plu.StartsWith("size:"))
                        {
                            // A nested size adds its price to the parent's. For example, parent
                            // 1000 and size 250 with 2 digits give 10.00 + 2.50 = 12.50 as the
                            // size price.
                            ApplySize(currentItem.plu, popsOrderItem.OriginalPrice + IntegerToAmount(currentItem.price, deliverectOrder.decimalDigits), currentItem, popsOrderItem);
                        }
                        else
                        {
                            // Fills popsOrderItem from the POS item matching the PLU. Only nested
                            // products are linked to the root, because the root itself is added to
                            // the order after the queue empties.
                            POPsPLUToItem(currentItem.plu, currentItem.name, currentItem.price, currentItem.quantity, currentItem.remark, deliverectOrder.decimalDigits, ref popsOrderItem);
                            if (currentItem != item)
                                rootOrderItem.SubItems.Add(popsOrderItem);
                        }
                    }
                    else if (currentItem.productType == Deliverect.Enum.ProductType.Modifier)
                    {
                        DataTable modifiersDr = null;
                        bool isNormalModifier = false;
                        // PLUs with the "N:" prefix are the ones GenerateDeliverectMenu builds
                        // from template additional rows. They are looked up as additionals and
                        // keep the row's ADDITIONAL_CODE. Other modifier PLUs are looked up as
                        // plain modifiers and use "MA999".
                        if (currentItem.plu.StartsWith(MODIFIER_NORMAL_PERFIX))
                        {
                            modifiersDr = ModifierRepository.GetModiferesAdditionalByDeliverectPlu(new string[] { currentItem.plu });
                            isNormalModifier = false;
                        }
                        else
                        {
                            modifiersDr = ModifierRepository.GetModiferesByDeliverectPlu(new string[] { currentItem.plu });
                            isNormalModifier = true;
                        }

                        // Narrows the returned rows to the exact PLU, escaping it with ToSqlString
                        // for the DataTable expression. A missing row aborts the whole order.
                        var dr = modifiersDr.Select("Deliverect_PLU = '" + currentItem.plu.ToSqlString() + "'").FirstOrDefault();

                        if (dr == null) throw new Exception($"Modifier (Name={currentItem.name}, PLU={currentItem.plu}) does not exists in POS");

                        // A quantity of 3 adds three identical Modifier entries, each carrying the
                        // unit price as its override price. A quantity of 0 adds none.
                        for (int i = 0; i < currentItem.quantity; i++)
                        {
                            var modifier = new Models.Modifier()
                            {
                                Name = dr["NAME"].ToString(),
                                AdditionalCode = isNormalModifier ? "MA999" : dr["ADDITIONAL_CODE"].ToString(),
                                ModifierECode = dr["MODIFIER_ECODE"].ToString(),
                                ModifierHCode = dr["MODIFIER_HCODE"].ToString(),
                                OverridePrice = IntegerToAmount(currentItem.price, deliverectOrder.decimalDigits)
                            };

                            popsOrderItem.Modifiers.Add(modifier);
                        }
                    }

                    // Children are queued only after the current item is handled. So for a product
                    // with a size and modifiers, the product is filled before the size and
                    // modifiers are applied to it.
                    foreach (var subItem in currentItem.subItems)
                    {
                        queue.Enqueue(subItem);
                    }
                }

                order.OrderItems.Add(rootOrderItem);
            }

            // Totals are computed from the assembled items and charges before the order goes back
            // to HandleOrder for insert.
            DorteRel.Helper.OrderHelper.CalcTotal(order);
            return order;
        }

        /// <summary>
        /// Builds Deliverect products and categories from the POS menu and modifier datasets, then
        /// saves any newly generated PLUs in one batch at the end. Build order matters because each
        /// stage finds earlier products by posProductId. Items and sizes come before the modifier
        /// groups that link to them, and combo levels come last.
        /// </summary>
        public async Task<Tuple<List<Deliverect.Models.Product>, List<Deliverect.Models.Category>>> GenerateDeliverectMenu(IProgress<double> uploadProgress = null)
        {
            EnsureEnabled();

            List<Deliverect.Models.Product> products = new List<Deliverect.Models.Product>();
            List<Deliverect.Models.Category> categories = new List<Deliverect.Models.Category>();

            // Collects UPDATE statements that write generated PLUs back to their POS rows, so the
            // next upload reuses the same PLUs. They run once after every product is built, so an
            // exception before then saves none of them.
            StringBuilder s = new StringBuilder();

            var taxInfo = Util.GetTaxInfo(useCachedVersion: true);

            var orderScreenMenu = ItemRepository.GetOrderScreenMenu();
            var modifiersDs = ModifierRepository.GetModifiersDataSet();

            Models.UploadImageResult uploadResult = null;
            // Image upload failures are logged and ignored; uploadResult then stays null and every
            // product gets a null imageUrl. Progress 100 is reported in all cases.
            try
            {
                uploadResult = await DorteRel.Helper.Util.UploadAllMobImagesToCDN(Models.Enum.MobImageConfiguration.Square, new Progress<FtpProgress>(val => uploadProgress?.Report(val.Progress)));
            }
            catch (Exception ee)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ee.ToString(), true);
            }
            finally
            {
                uploadProgress?.Report(100);
            }

            // Each row of the first menu table becomes a category whose posCategoryId is the POS
            // group code.
            foreach (DataRow item in orderScreenMenu.Tables[0].Rows)
            {
                categories.Add(new Deliverect.Models.Category()
                {
                    name = item["CategoryName"].ToString(),
                    posCategoryId = item["GROUP_CODE"].ToString()
                });
            }

            foreach (DataRow menuItemRow in orderScreenMenu.Tables[2].Rows)
            {
                // Item details come from the item-detail table by ITEM_CODE; First() throws if a
                // menu row has no detail row.
                var itemRow = orderScreenMenu.Tables[4].Select($"ITEM_CODE = '{menuItemRow["ITEM_CODE"]}'").First();
                var taxCode = taxInfo.GetTaxCode(itemRow["TaxId"]?.ToString(), itemRow["TaxType"]?.ToString());
                var tax = taxCode?.Rate;
                var taxInInteger = AmountToInteger(tax ?? 0, TAX_DIGITS);
                // Tags and allergens are sent together only when both columns are non-blank;
                // otherwise the fixed list { 1000 } is sent. Each comma-separated value is parsed
                // as an integer.
                var productTags = !string.IsNullOrWhiteSpace(itemRow["DeliverectTags"].ToString()) && !string.IsNullOrWhiteSpace(itemRow["DeliverectAllergens"].ToString())
                    ? itemRow["DeliverectTags"].ToString().Split(',').Concat(itemRow["DeliverectAllergens"].ToString().Split(',')).Select(x => ZENMETOR.Util.clsUtil.str2int32(x)).ToArray()
                    : (new int[] { 1000 });

                var price = ZENMETOR.Util.clsUtil.str2float(menuItemRow["PRICE"].ToString(), false);
                var priceItems = orderScreenMenu.Tables[5].Rows.OfType<DataRow>().Where(x => x["ITEM_CODE"].ToString() == menuItemRow["ITEM_CODE"].ToString());
                // An item with sizes is listed at its cheapest size price instead of the menu
                // row's own price. For example, sizes at 3.00 and 4.50 give 3.00.
                if (priceItems.Any())
                {
                    price = priceItems.Select(x => ZENMETOR.Util.clsUtil.str2float(x["PRICE"].ToString(), false)).OrderBy(x => x).Select(x => x).First();
                }

                // All three tax fields are sent as zero. AssignOtherPropsFrom later copies these
                // same values onto linked groups and modifiers. isCombo is true when SUBPROCESS is
                // "S" in any case, and translations are sent only when a secondary name or
                // description exists.
                var product = new Deliverect.Models.Product()
                {
                    productType = Deliverect.Enum.ProductType.Product,
                    posProductId = menuItemRow["ITEM_CODE"].ToString(),
                    calories = string.IsNullOrWhiteSpace(itemRow["Calories"].ToString()) ? null : (int?)ZENMETOR.Util.clsUtil.str2int32(itemRow["Calories"].ToString()),
                    deliveryTax = 0,
                    eatInTax = 0,
                    description = itemRow["MobDesc"].ToString(),
                    imageUrl = uploadResult?.ImagesLinks?.FirstOrDefault(x => x.Key == itemRow["ITEM_CODE"].ToString()).Value,
                    name = menuItemRow["ItemName"].ToString(),
                    posCategoryIds = new string[] { menuItemRow["GROUP_CODE"].ToString() },
                    plu = string.IsNullOrWhiteSpace(menuItemRow["Deliverect_PLU"].ToString()) ? GeneratePLU() : menuItemRow["Deliverect_PLU"].ToString(),
                    price = AmountToInteger(price, PRICE_DIGITS),
                    takeawayTax = 0,
                    isCombo = itemRow["SUBPROCESS"]?.ToString().Equals("S", StringComparison.OrdinalIgnoreCase) ?? false,
                    productTags = productTags,
                    nameTranslations = string.IsNullOrWhiteSpace(menuItemRow["ItemName2"].ToString()) ? null : new Deliverect.Models.Nametranslations()
                    {
                        en = menuItemRow["ItemName"].ToString(),
                        ar = menuItemRow["ItemName2"].ToString(),
                    },
                    descriptionTranslations = string.IsNullOrWhiteSpace(itemRow["MobDesc2"].ToString()) ? null : new Deliverect.Models.Nametranslations()
                    {
                        en = itemRow["MobDesc"].ToString(),
                        ar = itemRow["MobDesc2"].ToString(),
                    },
                };

                // True when a new PLU was generated or the stored value differs; in either case
                // the write-back statement is queued.
                if (product.plu != menuItemRow["Deliverect_PLU"]?.ToString())
                {
                    s.AppendLine($"UPDATE ITEM SET Deliverect_PLU = '{product.plu}' WHERE ITEM_CODE = '{menuItemRow["ITEM_CODE"]}'");
                }

                products.Add(product);
            }

            // Add Sizes Groups
            foreach (var itemsThatHasSizes in orderScreenMenu.Tables[5].Rows.OfType<DataRow>().GroupBy(x => x["ITEM_CODE"].ToString()))
            {
                // Create Size Group
                var sizeGroup = new Deliverect.Models.Product()
                {
                    productType = Deliverect.Enum.ProductType.Modifier_group,
                    plu = itemsThatHasSizes.Key + "|sizeGroup",
                    posProductId = itemsThatHasSizes.Key + "|sizeGroup",
                    name = "Choose the Size",
                    nameTranslations = new Deliverect.Models.Nametranslations()
                    {
                        en = "Choose the Size",
                        ar = "اختر الحجم",
                    },
                    autoSelectFirstModifier = true,
                    min = 1,
                    max = 1,
                };
                // Each item with sizes gets one required single-choice group whose plu and
                // posProductId are "<ITEM_CODE>|sizeGroup"; for example, item "00123" gives
                // "00123|sizeGroup". The group is linked as a sub-product of the item's product
                // when one exists.
                products.Add(sizeGroup);
                var modifieresThatNeedToLink = products.Find(x => x.posProductId == itemsThatHasSizes.Key);
                if (modifieresThatNeedToLink != null)
                {
                    AssignOtherPropsFrom(sizeGroup, modifieresThatNeedToLink);
                    modifieresThatNeedToLink.subProducts.Add(sizeGroup.plu);
                }
            }

            foreach (DataRow sizeRow in orderScreenMenu.Tables[5].Rows)
            {
                // Each size becomes its own product with posProductId "<ITEM_CODE>|<SizeCode>". A
                // generated PLU is prefixed "size:", the marker that DeliverectOrderToPOPs and
                // ApplyMenu use to recognise sizes.
                var itemRow = orderScreenMenu.Tables[4].Select($"ITEM_CODE = '{sizeRow["ITEM_CODE"]}'").First();
                var taxCode = taxInfo.GetTaxCode(itemRow["TaxId"]?.ToString(), itemRow["TaxType"]?.ToString());
                var tax = taxCode?.Rate;
                var taxInInteger = AmountToInteger(tax ?? 0, TAX_DIGITS);
                var productTags = !string.IsNullOrWhiteSpace(itemRow["DeliverectTags"].ToString()) && !string.IsNullOrWhiteSpace(itemRow["DeliverectAllergens"].ToString())
                    ? itemRow["DeliverectTags"].ToString().Split(',').Concat(itemRow["DeliverectAllergens"].ToString().Split(',')).Select(x => ZENMETOR.Util.clsUtil.str2int32(x)).ToArray()
                    : (new int[] { 1000 });

                var product = new Deliverect.Models.Product()
                {
                    productType = Deliverect.Enum.ProductType.Product,
                    posProductId = $"{sizeRow["ITEM_CODE"]}|{sizeRow["SizeCode"]}",
                    calories = string.IsNullOrWhiteSpace(itemRow["Calories"].ToString()) ? null : (int?)ZENMETOR.Util.clsUtil.str2int32(itemRow["Calories"].ToString()),
                    deliveryTax = 0,
                    eatInTax = 0,
                    description = itemRow["MobDesc"].ToString(),
                    imageUrl = uploadResult?.ImagesLinks?.FirstOrDefault(x => x.Key == itemRow["ITEM_CODE"].ToString()).Value,
                    name = sizeRow["ItemName"].ToString(),
                    posCategoryIds = new string[] { sizeRow["GROUP_CODE"].ToString() },
                    plu = string.IsNullOrWhiteSpace(sizeRow["Deliverect_PLU"].ToString()) ? "size:" + GeneratePLU() : sizeRow["Deliverect_PLU"].ToString(),
                    price = AmountToInteger(ZENMETOR.Util.clsUtil.str2float(sizeRow["PRICE"].ToString(), false), PRICE_DIGITS),
                    takeawayTax = 0,
                    isCombo = itemRow["SUBPROCESS"]?.ToString().Equals("S", StringComparison.OrdinalIgnoreCase) ?? false,
                    productTags = productTags,
                    nameTranslations = string.IsNullOrWhiteSpace(sizeRow["ItemName2"].ToString()) ? null : new Deliverect.Models.Nametranslations()
                    {
                        en = sizeRow["ItemName"].ToString(),
                        ar = sizeRow["ItemName2"].ToString(),
                    },
                    descriptionTranslations = string.IsNullOrWhiteSpace(itemRow["MobDesc2"].ToString()) ? null : new Deliverect.Models.Nametranslations()
                    {
                        en = itemRow["MobDesc"].ToString(),
                        ar = itemRow["MobDesc2"].ToString(),
                    },
                };

                if (product.plu != sizeRow["Deliverect_PLU"]?.ToString())
                {
                    s.AppendLine($"UPDATE ITEM_SIZE SET Deliverect_PLU = '{product.plu}' WHERE ItemCode = '{sizeRow["ITEM_CODE"]}' AND SizeCode = '{sizeRow["SizeCode"]}'");
                }

                // Finds the size group created above by posProductId and adds this size to it;
                // this is why the groups are built in a separate earlier loop.
                var sizeProduct = products.Find(x => x.posProductId == $"{sizeRow["ITEM_CODE"]}|sizeGroup");
                if (sizeProduct != null)
                {
                    AssignOtherPropsFrom(product, sizeProduct);
                    sizeProduct.subProducts.Add(product.plu);
                }

                products.Add(product);
            }

            foreach (DataRow modifierRow in modifiersDs.Tables[0].Rows) // H
            {
                // Min and max come from the first link row for the group. A missing row or 0/0
                // becomes min 0 and max -1, and ApplyMenu clamps that -1 back to 0.
                var min = modifiersDs.Tables[6].Select($"MODIFIER_HCODE = '{modifierRow["MODIFIER_HCODE"]}'")
                    .Select(x => new Tuple<int, int>(ZENMETOR.Util.clsUtil.str2int32(x["SELECT_MIN"]), ZENMETOR.Util.clsUtil.str2int32(x["SELECT_MAX"])))
                    .FirstOrDefault();
                var product = new Deliverect.Models.Product()
                {
                    productType = Deliverect.Enum.ProductType.Modifier_group,
                    max = min == null || (min.Item1 == 0 && min.Item2 == 0) ? -1 : min.Item2,
                    min = min == null || (min.Item1 == 0 && min.Item2 == 0) ? 0 : min.Item1,
                    name = modifierRow["NAME"].ToString(),
                    plu = string.IsNullOrWhiteSpace(modifierRow["Deliverect_PLU"].ToString()) ? GeneratePLU() : modifierRow["Deliverect_PLU"].ToString(),
                    posProductId = modifierRow["MODIFIER_HCODE"].ToString(),
                    nameTranslations = string.IsNullOrWhiteSpace(modifierRow["NAME2"].ToString()) ? null : new Deliverect.Models.Nametranslations()
                    {
                        en = modifierRow["NAME"].ToString(),
                        ar = modifierRow["NAME2"].ToString(),
                    }
                };

                if (product.plu != modifierRow["Deliverect_PLU"]?.ToString())
                {
                    s.AppendLine($"UPDATE MODIFIER_H SET Deliverect_PLU = '{product.plu}' WHERE MODIFIER_HCODE = '{modifierRow["MODIFIER_HCODE"]}'");
                }

                // The template codes linked to this group select the item and size products that
                // receive the group as a sub-product. Those products must already be in the list,
                // which is why items and sizes are built first.
                var eTmCodes = modifiersDs.Tables[6].Select($"MODIFIER_HCODE = '{modifierRow["MODIFIER_HCODE"]}'").Select(x => x["TM_CODE"].ToString()).ToList();
                if (eTmCodes.Count > 0)
                {
                    // LOAD ITEM CODES AND SIZE CODES THAT HAS LINK TO THESE TM CODES
                    var itemCodeThatLinkedWithTmCode = orderScreenMenu.Tables[4].Select($"TM_CODE IN ({string.Join(",", eTmCodes.Select(x => "'" + x + "'"))})").Select(x => x["ITEM_CODE"].ToString()).ToList();
                    var sizeCodeThatLinkedWithTmCode = orderScreenMenu.Tables[5].Select($"TM_CODE IN ({string.Join(",", eTmCodes.Select(x => "'" + x + "'"))})").Select(x => $"{x["ITEM_CODE"]}|{x["SizeCode"]}").ToList();

                    foreach (var eTmAssociatedItem in products.Where(x => itemCodeThatLinkedWithTmCode.Contains(x.posProductId) || sizeCodeThatLinkedWithTmCode.Contains(x.posProductId)))
                    {
                        AssignOtherPropsFrom(product, eTmAssociatedItem);
                        if (!eTmAssociatedItem.isCombo) // This must be here, as combo product, sould'nt have normal modifiers
                            eTmAssociatedItem.subProducts.Add(product.plu);
                    }
                }

                products.Add(product);
            }

            foreach (DataRow modifierRow in modifiersDs.Tables[5].Rows) // E
            {
                // E-table rows become groups with min 0, max -1 and the E code as posProductId, so
                // standalone D modifiers can find them below.
                var product = new Deliverect.Models.Product()
                {
                    productType = Deliverect.Enum.ProductType.Modifier_group,
                    max = -1,
                    min = 0,
                    name = modifierRow["NAME"].ToString(),
                    plu = string.IsNullOrWhiteSpace(modifierRow["Deliverect_PLU"].ToString()) ? GeneratePLU() : modifierRow["Deliverect_PLU"].ToString(),
                    posProductId = modifierRow["MODIFIER_ECODE"].ToString(),
                    nameTranslations = string.IsNullOrWhiteSpace(modifierRow["NAME2"].ToString()) ? null : new Deliverect.Models.Nametranslations()
                    {
                        en = modifierRow["NAME"].ToString(),
                        ar = modifierRow["NAME2"].ToString(),
                    }
                };

                if (product.plu != modifierRow["Deliverect_PLU"]?.ToString())
                {
                    s.AppendLine($"UPDATE MODIFIER_E SET Deliverect_PLU = '{product.plu}' WHERE MODIFIER_ECODE = '{modifierRow["MODIFIER_ECODE"]}'");
                }

                products.Add(product);
            }

            // Only rows flagged IsStandaloneModifier = "1" become products. Each is priced from
            // StandalonePrice and attached to the product whose posProductId equals its E code.
            foreach (DataRow modifierRow in modifiersDs.Tables[4].Rows) // D
            {
                var productTags = !string.IsNullOrWhiteSpace(modifierRow["DeliverectTags"].ToString()) && !string.IsNullOrWhiteSpace(modifierRow["DeliverectAllergens"].ToString())
                    ? modifierRow["DeliverectTags"].ToString().Split(',').Concat(modifierRow["DeliverectAllergens"].ToString().Split(',')).Select(x => ZENMETOR.Util.clsUtil.str2int32(x)).ToArray()
                    : (new int[] { 1000 });

                // is standalone modifier, will be alone in the modifier group.
                if (modifierRow["IsStandaloneModifier"]?.ToString() == "1")
                {
                    var product = new Deliverect.Models.Product()
                    {
                        productType = Deliverect.Enum.ProductType.Modifier,
                        name = modifierRow["NAME"].ToString(),
                        plu = string.IsNullOrWhiteSpace(modifierRow["Deliverect_PLU"].ToString()) ? GeneratePLU() : modifierRow["Deliverect_PLU"].ToString(),
                        posProductId = modifierRow["MODIFIER_ECODE"].ToString(),
                        price = AmountToInteger(ZENMETOR.Util.clsUtil.str2float(modifierRow["StandalonePrice"], false), PRICE_DIGITS),
                        productTags = productTags,
                        nameTranslations = string.IsNullOrWhiteSpace(modifierRow["SecondaryName"].ToString()) ? null : new Deliverect.Models.Nametranslations()
                        {
                            en = modifierRow["NAME"].ToString(),
                            ar = modifierRow["SecondaryName"].ToString(),
                        }
                    };

                    if (product.plu != modifierRow["Deliverect_PLU"]?.ToString())
                    {
                        s.AppendLine($"UPDATE MODIFIER_D SET Deliverect_PLU = '{product.plu}' WHERE MODIFIER_HCODE = '{modifierRow["MODIFIER_HCODE"]}' AND MODIFIER_ECODE = '{modifierRow["MODIFIER_ECODE"]}'");
                    }

                    var r = products.Find(x => x.posProductId == modifierRow["MODIFIER_ECODE"].ToString());
                    if (r != null)
                    {
                        AssignOtherPropsFrom(product, r);
                        r.subProducts.Add(product.plu);
                    }

                    products.Add(product);
                }
            }

            // tap remembers the (H code, E code, additional code) triples already turned into
            // products, so the same additional reached through several templates is sent only
            // once.
            var tap = new List<Tuple<string, string, string>>();
            foreach (DataRow modifierRow in modifiersDs.Tables[7].Rows) // T
            {
                var productTags = !string.IsNullOrWhiteSpace(modifierRow["DeliverectTags"].ToString()) && !string.IsNullOrWhiteSpace(modifierRow["DeliverectAllergens"].ToString())
                    ? modifierRow["DeliverectTags"].ToString().Split(',').Concat(modifierRow["DeliverectAllergens"].ToString().Split(',')).Select(x => ZENMETOR.Util.clsUtil.str2int32(x)).ToArray()
                    : (new int[] { 1000 });

                // Additional rows are matched on template, H and E codes and sorted by
                // AdditionalName. Rows with "MA999" are skipped here.
                foreach (var additionalRow in modifiersDs.Tables[8].Rows.OfType<DataRow>().Where(x => x["TM_CODE"].ToString() == modifierRow["TM_CODE"].ToString() && x["MODIFIER_HCODE"].ToString() == modifierRow["MODIFIER_HCODE"].ToString() && x["MODIFIER_ECODE"].ToString() == modifierRow["MODIFIER_ECODE"].ToString()).OrderBy(x => x["AdditionalName"].ToString()))
                {
                    if (additionalRow["ADDITIONAL_CODE"]?.ToString() == "MA999") continue;
                    
                    if (tap.Any(x => x.Item1 == additionalRow["MODIFIER_HCODE"].ToString()))
                    {
                        bool continueLoop = false;
                        foreach (var exist in tap.Where(x => x.Item1 == additionalRow["MODIFIER_HCODE"].ToString()))
                        {
                            if (exist.Item2 == additionalRow["MODIFIER_ECODE"].ToString() && exist.Item3 == additionalRow["ADDITIONAL_CODE"].ToString())
                            {
                                continueLoop = true;
                                break;
                            }
                        }

                        if (continueLoop) continue;
                    }

                    // Generated PLUs carry MODIFIER_NORMAL_PERFIX so incoming orders can route
                    // them to the additional lookup. posProductId joins the four codes with '|'.
                    var product = new Deliverect.Models.Product()
                    {
                        productType = Deliverect.Enum.ProductType.Modifier,
                        name = $"{additionalRow["AdditionalName"].ToString()} - {modifierRow["NAME"].ToString()}",
                        plu = string.IsNullOrWhiteSpace(additionalRow["Deliverect_PLU"].ToString()) ? MODIFIER_NORMAL_PERFIX + GeneratePLU() : additionalRow["Deliverect_PLU"].ToString(),
                        posProductId = $"{additionalRow["TM_CODE"]}|{additionalRow["MODIFIER_HCODE"]}|{additionalRow["MODIFIER_ECODE"]}|{additionalRow["ADDITIONAL_CODE"]}",
                        price = AmountToInteger(ZENMETOR.Util.clsUtil.str2float(additionalRow["PRICE"], false), PRICE_DIGITS),
                        productTags = productTags,
                        nameTranslations = string.IsNullOrWhiteSpace(modifierRow["SecondaryName"].ToString()) ? null : new Deliverect.Models.Nametranslations()
                        {
                            en = modifierRow["NAME"].ToString() + " - " + additionalRow["NAME"].ToString(),
                            ar = modifierRow["SecondaryName"].ToString() + " - " + (!string.IsNullOrWhiteSpace(additionalRow["NAME2"].ToString()) ? additionalRow["NAME2"].ToString() : additionalRow["NAME"].ToString()),
                        }
                    };

                    // The write-back is one UPDATE statement split across four appended lines,
                    // keyed on all four codes.
                    if (product.plu != additionalRow["Deliverect_PLU"]?.ToString())
                    {
                        s.AppendLine($"UPDATE TEMPLET_D SET Deliverect_PLU = '{product.plu}' WHERE TM_CODE = '{additionalRow["TM_CODE"]}'");
                        s.AppendLine($"AND MODIFIER_HCODE = '{additionalRow["MODIFIER_HCODE"]}'");
                        s.AppendLine($"AND MODIFIER_ECODE = '{additionalRow["MODIFIER_ECODE"]}'");
                        s.AppendLine($"AND ADDITIONAL_CODE = '{additionalRow["ADDITIONAL_CODE"]}'");
                    }

                    // Attached to the H group product whose posProductId equals the
                    // MODIFIER_HCODE.
                    var r = products.Find(x => x.posProductId == additionalRow["MODIFIER_HCODE"].ToString());
                    if (r != null)
                    {
                        AssignOtherPropsFrom(product, r);
                        r.subProducts.Add(product.plu);
                    }

                    tap.Add(Tuple.Create(additionalRow["MODIFIER_HCODE"].ToString(), additionalRow["MODIFIER_ECODE"].ToString(), additionalRow["ADDITIONAL_CODE"].ToString()));
                    products.Add(product);
                }
            }

            // Products Types (COMBO)
            foreach (DataRow item in orderScreenMenu.Tables[1].Rows)
            {
                // Combo items are those whose SUBPROCESS is "S". Each combo level becomes a
                // modifier group with its min taken from the level and its max defaulting to 1
                // when zero, and the group is linked to the combo's product.
                var itemRow = orderScreenMenu.Tables[4].Select($"ITEM_CODE = '{item["ITEM_CODE"]}'").First();
                if (itemRow["SUBPROCESS"]?.ToString().Equals("S", StringComparison.OrdinalIgnoreCase) ?? false)
                {
                    var itemCode = itemRow["ITEM_CODE"].ToString();
                    foreach (DataRow itemLevelRow in ComboRepository.GetItemLevels(itemCode).Rows)
                    {
                        var modifiereGroup = new Deliverect.Models.Product()
                        {
                            productType = Deliverect.Enum.ProductType.Modifier_group,
                            name = itemLevelRow["LEVEL_NAME"].ToString(),
                            plu = string.IsNullOrWhiteSpace(itemLevelRow["Deliverect_PLU"].ToString()) ? GeneratePLU() : itemLevelRow["Deliverect_PLU"].ToString(),
                            posProductId = itemLevelRow["SUBMENU_LEVEL"].ToString(),
                            price = 0,
                            min = ZENMETOR.Util.clsUtil.str2int32(itemLevelRow["Min"].ToString()),
                            max = ZENMETOR.Util.clsUtil.str2int32(itemLevelRow["Max"].ToString()) == 0 ? 1 : ZENMETOR.Util.clsUtil.str2int32(itemLevelRow["Max"].ToString()),
                            nameTranslations = string.IsNullOrWhiteSpace(itemLevelRow["SecondaryName"].ToString()) ? null : new Deliverect.Models.Nametranslations()
                            {
                                en = itemLevelRow["LEVEL_NAME"].ToString(),
                                ar = itemLevelRow["SecondaryName"].ToString(),
                            }
                        };

                        if (modifiereGroup.plu != itemLevelRow["Deliverect_PLU"]?.ToString())
                        {
                            s.AppendLine($"UPDATE ITEM_SUBMENU_LEVEL SET Deliverect_PLU = '{modifiereGroup.plu}' WHERE ITEM_CODE = '{itemCode}' AND SUBMENU_LEVEL = '{itemLevelRow["SUBMENU_LEVEL"]}'");
                        }

                        var matchedI = products.Find(x => x.posProductId == itemCode);
                        if (matchedI != null)
                        {
                            AssignOtherPropsFrom(modifiereGroup, matchedI);
                            matchedI.subProducts.Add(modifiereGroup.plu);
                        }

                        // Level sub-items join the group by matching a product's posProductId to
                        // SUBMENU_CODE; a sub-item that was not built as a product is left out.
                        foreach (DataRow subItem in ComboRepository.GetSubItems(itemCode).Select($"SUBMENU_LEVEL = '{itemLevelRow["SUBMENU_LEVEL"]}'"))
                        {
                            var matched = products.Find(x => x.posProductId == subItem["SUBMENU_CODE"].ToString());
                            if (matched != null)
                            {
                                AssignOtherPropsFrom(modifiereGroup, matched);
                                modifiereGroup.subProducts.Add(matched.plu);
                            }
                        }

                        products.Add(modifiereGroup);
                    }
                }
            }

            // Runs all queued PLU write-backs in a single call, and only when at least one was
            // queued.
            if (s.Length > 0)
                clsDBProcess.DBExceWithoutTran(s.ToString());

            return Tuple.Create(products, categories);
        }

        /// <summary>
        /// Imports Deliverect products into the POS. Items and sizes are created or updated, groups
        /// and modifiers are inserted, and bundles become combo levels. Item-group statements are
        /// gathered into one SQL batch that runs after the loop. Finally, modifier templates tie
        /// each item to its groups.
        /// </summary>
        public void ApplyMenu(Deliverect.Models.Product[] products)
        {
            EnsureEnabled();
            if (products.Length == 0)
                throw new BusinessException("You don't have menu in Delivrect that can be downloaded, Try to upload your menu");

            Dictionary<Deliverect.Models.Product, Models.OPERTATING.Settings.ModifierGroup> modifereGroups = new Dictionary<Deliverect.Models.Product, Models.OPERTATING.Settings.ModifierGroup>();
            // Sorting by type puts products first, then groups, then modifiers, then everything
            // else, each sorted by name. Modifiers need the group codes recorded in
            // modifereGroups, and bundles need the POS codes written into posProductId by the
            // earlier steps.
            products = products.OrderBy(x => x.productType == Deliverect.Enum.ProductType.Product ? 0 : x.productType == Deliverect.Enum.ProductType.Modifier_group ? 1 : x.productType == Deliverect.Enum.ProductType.Modifier ? 2 : 3)
                .ThenBy(x => x.name)
                .ToArray();

            // The batch declares variables used by the fragments from SettingsRepository and
            // ItemRepository; @MAXITEMCODE is reassigned before each item's fragments are
            // appended.
            StringBuilder hashedPluQuery = new StringBuilder();

            hashedPluQuery.AppendLine("DECLARE @MenuGroupCode CHAR(5)");
            hashedPluQuery.AppendLine("DECLARE @MAXITEMCODE CHAR(6)");
            hashedPluQuery.AppendLine("DECLARE @LocX CHAR(6)");
            hashedPluQuery.AppendLine("DECLARE @LocY CHAR(6)");
            hashedPluQuery.AppendLine("DECLARE @LocZ CHAR(6)");

            // Imported items go into a category named "[Ordering Platform]", which is created when
            // the lookup returns blank.
            var categoryCode = clsDBProcess.DBSelect("SELECT CATEGORY_CODE FROM ITEM_CATEGORY WHERE CATEGORY_NAME = '[Ordering Platform]'", true);
            if (string.IsNullOrWhiteSpace(categoryCode))
            {
                categoryCode = CategoryRepository.InsertOrUpdate(new Models.RawModels.ITEM_CATEGORY()
                {
                    CATEGORY_CODE = "",
                    CATEGORY_NAME = "[Ordering Platform]",
                    CATEGORY_TYPE = "S",
                    HIDE = "0",
                    REG_DATE = DateTime.Now,
                    REG_EMPCODE = ZENMETOR.Util.clsUtil.getempno(),
                });
            }

            hashedPluQuery.AppendLine(SettingsRepository.InsertMenuGroup("[Ordering Platform]"));
            foreach (var product in products)
            {
                if (product.productType == Deliverect.Enum.ProductType.Product)
                {
                    var price = (decimal?)IntegerToAmount(product.price, PRICE_DIGITS);
                    // Takes the first non-zero of delivery, takeaway and eat-in tax. For example,
                    // 0, 5000, 0 gives 5000, which TAX_DIGITS scales to 5 for the tax lookup.
                    var tax = product.deliveryTax != 0 ? product.deliveryTax : product.takeawayTax != 0 ? product.takeawayTax : product.eatInTax;
                    TaxesRepository.GetTaxBy(out int? taxId, out Models.Enum.TaxRecordEnum? taxType, true, true, IntegerToAmount(tax, TAX_DIGITS), null, IsTaxInclusive, null, null, null);
                    // The image download and its checksum both go through TryProxy, and the same
                    // checksum is stored as both the local and the uploaded checksum.
                    var imageBytes = Helper.Util.TryProxy(() => Helper.Util.DownloadImage(product.imageUrl));
                    var chk = Helper.Util.TryProxy(() => ZENMETOR.Util.clsUtil.CalcChecksum(imageBytes));

                    // A size product reuses the item found by the product name and takes the size
                    // from the second '|' segment of posProductId, the format
                    // GenerateDeliverectMenu produces. A size already on the item is left
                    // unchanged; a new one gets the price on every channel.
                    if (product.plu.StartsWith("size:"))
                    {
                        var itemCode = ItemRepository.GetItemCodeByName(product.name);
                        var sizeCode = ItemRepository.GetCodeBySizeName(product.posProductId.Split('|')[1]);
                        if (!ItemRepository.IsSizeExists2(itemCode, sizeCode))
                        {
                            ItemRepository.InsertSize(itemCode, new Models.ItemSize()
                            {
                                SizeCode = sizeCode,
                                Price = (double)price.Value,
                                DineIn = (double)price.Value,
                                QServe = (double)price.Value,
                                Delivery = (double)price.Value,
                                DriveThru = (double)price.Value,
                            });
                        }
                    }
                    else
                    {
                        // The item code is looked up by product name before InsertOrUpdate. The
                        // same price fills every price column, and the Deliverect PLU is stored
                        // for order mapping.
                        var item = new Models.RawModels.ITEM()
                        {
                            ITEM_CODE = ItemRepository.GetItemCodeByName(product.name),
                            CATEGORY_CODE = categoryCode,
                            NAME1 = product.name,
                            NAME2 = product.nameTranslations?.ar,
                            ITEMTYPE = "0",
                            PRICE = price,
                            ComboPrice = price,
                            DISCOUNTCHK = "1",
                            POINTCHK = "0",
                            WEIGHTCHK = "0",
                            TIMEPRICECHK = "0",
                            SUBPROCESS = "X",
                            IVCONVERT = 0,
                            SAFEIV = 0,
                            REG_EMPCODE = ZENMETOR.Util.clsUtil.getempno(),
                            REG_DATE = DateTime.Now,
                            OPENCHK = "0",
                            HIDE = "0",
                            USECHK = "0",
                            DINEINPRICE = price,
                            QSERVEPRICE = price,
                            DELIVERYPRICE = price,
                            DRIVETHRUPRICE = price,
                            Deliverect_PLU = product.plu,
                            TaxId = taxId,
                            TaxType = (int?)taxType,

                            MobImage = imageBytes,
                            MobImageUploadedLink = product.imageUrl,
                            MobImageLocalChecksum = chk,
                            MobImageUploadedChecksum = chk,
                            MobDesc = product.description,
                            MobDesc2 = product.descriptionTranslations?.ar,
                            MobImageConfiguration = (int)Models.Enum.MobImageConfiguration.Square,
                        };

                        var itemGeneratedCode = ItemRepository.InsertOrUpdate(item, false);
                        // posProductId is overwritten with the POS item code, which the bundle
                        // step and the template step read later.
                        product.posProductId = itemGeneratedCode;
                        hashedPluQuery.AppendLine($"SET @MAXITEMCODE = '{itemGeneratedCode}'");
                        hashedPluQuery.AppendLine(SettingsRepository.InsertItemGroup("[Ordering Platform]"));
                        hashedPluQuery.AppendLine(ItemRepository.InsertItemIntegeationQuery(itemGeneratedCode, product.productTags));
                    }
                }
                else if (product.productType == Deliverect.Enum.ProductType.Modifier_group)
                {
                    // Each group is inserted with negative min or max clamped to 0 (for example,
                    // max -1 becomes 0) and recorded against its product for the modifier and
                    // template steps.
                    var modifieres = ModifierRepository.GetNextLocXLocY_MODIFIER_H();
                    var modifiereGroup = new Models.OPERTATING.Settings.ModifierGroup()
                    {
                        GroupName = product.name,
                        SecondaryName = product.nameTranslations?.ar,
                        LocY = modifieres.Item1,
                        LocZ = modifieres.Item2,
                        Active = true, // true for now, cause we dont know what's the configuration to do it in the POS or deliverect
                        Deliverect_PLU = product.plu,
                        Max = product.max < 0 ? 0 : product.max,
                        Min = product.min < 0 ? 0 : product.min
                    };
                    modifiereGroup.ID = ModifierRepository.InsertModifierGroup(modifiereGroup);
                    product.posProductId = modifiereGroup.ID;
                    modifereGroups.Add(product, modifiereGroup);
                }
                else if (product.productType == Deliverect.Enum.ProductType.Modifier)
                {
                    var tags = PopulateTagsAndAllergens(product.productTags);
                    // A modifier belongs to every recorded group whose subProducts contain its
                    // Deliverect _id. Only groups imported in this same call are known, since
                    // modifereGroups starts empty.
                    var modifierHCodes = modifereGroups.Where(x => x.Key.subProducts.Contains(product._id)).Select(x => x.Value.ID).ToList().Distinct().ToList();
                    // A modifier with no group goes into a shared "[Ordering Platform]" group.
                    // That group is created on first need with this modifier's PLU, min and max,
                    // then read back by name to get its code.
                    if (modifierHCodes.Count == 0)
                    {
                        var modifierHCode = clsDBProcess.DBSelect("SELECT MODIFIER_HCODE FROM MODIFIER_H WHERE NAME = '[Ordering Platform]'", true);
                        if (string.IsNullOrWhiteSpace(modifierHCode))
                        {
                            var modifieres = ModifierRepository.GetNextLocXLocY_MODIFIER_H();
                            ModifierRepository.InsertModifierGroup(new Models.OPERTATING.Settings.ModifierGroup()
                            {
                                GroupName = "[Ordering Platform]",
                                LocY = modifieres.Item1,
                                LocZ = modifieres.Item2,
                                Active = true, // true for now, cause we dont know what's the configuration to do it in the POS or deliverect
                                Deliverect_PLU = product.plu,
                                Max = product.max,
                                Min = product.min
                            });

                            modifierHCodes.Add(clsDBProcess.DBSelect("SELECT MODIFIER_HCODE FROM MODIFIER_H WHERE NAME = '[Ordering Platform]'", true));
                        }
                        else
                        {
                            modifierHCodes.Add(modifierHCode);
                        }
                    }

                    // One modifier item is inserted per group. Each is flagged standalone at the
                    // modifier price and carries one "MA999" additional at that price on all
                    // channels.
                    foreach (var modifierHCode in modifierHCodes)
                    {
                        var modifieresD = ModifierRepository.GetNextLocXLocY_MODIFIER_D(modifierHCode);
                        var popsPrice = IntegerToAmount(product.price, PRICE_DIGITS);
                        ModifierRepository.InsertModifierItem(new Models.OPERTATING.Settings.ModifierItem()
                        {
                            ItemName = product.name,
                            SecondaryName = product.nameTranslations?.ar,
                            KitchenAlias = product.name,
                            LocX = modifieresD.Item1,
                            LocY = modifieresD.Item2,
                            LocZ = modifieresD.Item3,
                            Active = true, // true for now, cause we dont know what's the configuration to do it in the POS or deliverect
                            SortNo = "1",
                            Deliverect_PLU = product.plu,
                            IsStandaloneModifier = true,
                            StandalonePrice = popsPrice,
                            modifierAdditionals = new List<Models.OPERTATING.Settings.AdditionalType>()
                            {
                               new Models.OPERTATING.Settings.AdditionalType()
                               {
                                   AddID = "MA999",
                                   LocY = "0",
                                   LocZ = "0",
                                   Cost = 0,
                                   Price = popsPrice,
                                   DineIn = popsPrice,
                                   TakeOut = popsPrice,
                                   Delivery = popsPrice,
                                   DriveThru = popsPrice,
                                   ConvRate = 1, // Default Value
                                   Active = true
                               }
                            },
                            POPsParams = new List<string>() { "999999", modifierHCode },
                            Integration = new Models.OPERTATING.Settings.ModifierItemIntegration()
                            {
                                Deliverect_Tags = tags.Item1,
                                Deliverect_Allergens = tags.Item2
                            },
                            SuppressLocationPropsWhenUpdate = true
                        });
                    }
                }
                else if (product.productType == Deliverect.Enum.ProductType.Bundle)
                {
                    // For each parent whose subProducts contain the bundle, a new combo level
                    // numbered one past the existing level count is added to the parent's POS
                    // item; two existing levels give level 3. The last flag is true when max
                    // differs from min. Every product listed in the bundle becomes a sub-menu item
                    // at the bundle's own price.
                    foreach (var subProductModifiereGroup in products.Where(x => x.subProducts.Contains(product._id)))
                    {
                        var comboSubItemCode = subProductModifiereGroup.posProductId;
                        var level = ComboRepository.GetItemLevelsCount(comboSubItemCode) + 1;
                        var levelCode = ComboRepository.InsertComboLevel(comboSubItemCode, product.name, product.name, level, product.min, product.max, product.max != product.min);
                        ComboRepository.InsertSubMenuItems(ZENMETOR.Util.clsUtil.str2int32(levelCode), products.Where(x => product.subProducts.Contains(x._id)).Select(x => new Models.ComboSubItem()
                        {
                            DefaultQty = 1,
                            Price = IntegerToAmount(product.price, PRICE_DIGITS),
                            DeliveryPrice = IntegerToAmount(product.price, PRICE_DIGITS),
                            DriveThruPrice = IntegerToAmount(product.price, PRICE_DIGITS),
                            DineInprice = IntegerToAmount(product.price, PRICE_DIGITS),
                            QServePrice = IntegerToAmount(product.price, PRICE_DIGITS),
                            IsWeight = false,
                            ItemCode = comboSubItemCode,
                            ItemName = product.name,
                            SubLevel = ZENMETOR.Util.clsUtil.str2int32(levelCode),
                            SubItemCode = x.posProductId
                        }).ToList());
                    }
                }
            }

            // Runs the collected group, item-group and integration statements once, after every
            // item has been created.
            clsDBProcess.DBExec(hashedPluQuery.ToString(), true, false);

            // Only products that own at least one recorded group get a template. The template is
            // named after the product and links its groups to the POS item code now held in
            // posProductId.
            foreach (var modifierGroupPackup in products.Where(x => x.productType == Deliverect.Enum.ProductType.Product)
                .Where(x => modifereGroups.Any(g => x.subProducts.Contains(g.Key._id)))
                .ToDictionary(x => x, x => modifereGroups.Where(g => x.subProducts.Contains(g.Key._id)).Select(y => y.Value).ToList()))
            {
                ModifierRepository.InsertModifierTemplate(new Models.OPERTATING.Settings.Template()
                {
                    TemplateName = modifierGroupPackup.Key.name,
                    modifierGroups = modifierGroupPackup.Value,
                    itemCodes = new List<string>() { modifierGroupPackup.Key.posProductId },
                    PopulateGroupDataFromDB = true,
                    ConsiderItemCodeAsRealCode = true
                });
            }
        }

        /// <summary>
        /// Builds a Deliverect receipt for a receipt id. An id found as a CHECK_LINK in SALE_H is
        /// treated as closed and read from the sales tables; any other id is read from the
        /// open-order tables. Returns null when no header row exists.
        /// </summary>
        public Deliverect.Models.Receipt GenerateReceipt(string id, string bringOption)
        {
            EnsureEnabled();

            // Only lookup by id is handled; "tableId" in any letter case throws
            // NotImplementedException.
            if (bringOption.Equals("tableId", StringComparison.OrdinalIgnoreCase))
                throw new NotImplementedException("Bring Receipt by Table is not supported");

            // Single quotes are doubled before the id is placed in the SQL strings below.
            var safeId = id?.Replace("'", "''");
            var isFinalized = !string.IsNullOrWhiteSpace(clsDBProcess.DBSelect("SELECT TOP 1 CHECK_LINK FROM SALE_H WHERE CHECK_LINK = '" + safeId + "'", true));
            var sb = new StringBuilder();
            if (isFinalized)
            {
                sb.AppendLine("SELECT H.*, H.TAMT AS TOTAL_INVOICE, C.LASTNAME FROM SALE_H H");
                sb.AppendLine("LEFT JOIN CUSTOMER C ON C.CUSTOMER_CODE = H.CUSTOMER_CODE");
                sb.AppendLine("WHERE H.CHECK_LINK = '" + safeId + "'");
                sb.AppendLine("SELECT D.ITEM_SUBMENU, I.NAME1, D.QTY, D.QTY * D.SPRICE AS AMT FROM SALE_D D");
                sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_SUBMENU");
                sb.AppendLine("INNER JOIN SALE_H H ON H.HDATE = D.HDATE AND H.HNO = D.HNO");
                sb.AppendLine("WHERE H.CHECK_LINK = '" + safeId + "'");
            }
            else
            {
                // For open orders, the total is the amount minus the overall discount plus tip,
                // surcharge, tax, delivery charge, table charge (null read as 0) and round-off.
                // Each line amount is the quantity times the price plus side and modifier prices,
                // less the line discount.
                sb.AppendLine("SELECT H.*, (H.AMT - H.DC_ALL + H.TIP_AMT + H.SURCHARGE + H.TAX + H.DEL_CHARGE + ISNULL(H.TABLE_CHARGE,0) + H.ROUND_OFF) AS TOTAL_INVOICE, C.LASTNAME FROM ORDER_H H");
                sb.AppendLine("LEFT JOIN CUSTOMER C ON C.CUSTOMER_CODE = H.CUSTOMER_CODE");
                // Open orders are found by the first 8 characters of the id as SALEDATE and the
                // last 5 as CHECK_NO, matching the "saledate-checkNo" form from GetReceiptId.
                sb.AppendLine("WHERE H.SALEDATE = LEFT('" + safeId + "', 8) AND H.CHECK_NO = RIGHT('" + safeId + "', 5)");
                sb.AppendLine("SELECT D.ITEM_SUBMENU, I.NAME1, D.QTY, D.QTY * (D.PRICE + D.SPRICE + D.MPRICE - D.DC_AMT) AS AMT FROM ORDER_D D");
                sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = D.ITEM_SUBMENU");
                sb.AppendLine("WHERE D.SALEDATE = LEFT('" + safeId + "', 8) AND D.CHECK_NO = RIGHT('" + safeId + "', 5)");
            }

            var ds = new DataSet();
            // The batch returns two result sets: table 0 is the header with the customer's last
            // name, and table 1 is the line items.
            clsDBProcess.DBSelect(sb.ToString(), ds, true, true);

            var dr = ds.Tables[0].Rows.OfType<DataRow>().FirstOrDefault();
            if (dr != null)
            {
                var drItems = ds.Tables[1];
                // The table and floor come from the header's TAB_CODE. tableInfo[0] and [1] are
                // the table and group names, the same values GetTables and GetFloors use as ids.
                var tableInfo = clsDBProcess.DBSelectOneRow($"SELECT T.NAME, G.NAME FROM TAB_INFORMATION I INNER JOIN TAB T ON I.TAB_CODE = T.TAB_CODE INNER JOIN TAB_GROUP G ON G.TABG_CODE = I.TABG_CODE WHERE I.TAB_CODE = '{dr["TAB_CODE"]}'", true);

                IReadOnlyList<Tuple<string, string, double>> payments = null;
                if (isFinalized)
                    payments = SalesRepository.GetPayments(dr["HDATE"].ToString(), dr["HNO"].ToString());
                else
                    payments = OrderRepository.GetPayments(dr["SALEDATE"].ToString(), dr["CHECK_NO"].ToString());

                // Times are converted to UTC and money to integers with PRICE_DIGITS; for example,
                // a total of 12.5 becomes 1250. closed is set only for finalized receipts, and all
                // tax is reported in a single Tax entry.
                return new Deliverect.Models.Receipt()
                {
                    closed = isFinalized ? ZENMETOR.Util.clsUtil.str2datetime(dr["REG_DATE"].ToString()).ToUniversalTime() : (DateTime?)null,
                    created = ZENMETOR.Util.clsUtil.str2datetime(dr["FIRST_DATE"].ToString()).ToUniversalTime(),
                    customerId = dr["LASTNAME"].ToString(),
                    tableId = tableInfo[0],
                    floorId = tableInfo[1],
                    receiptId = id,
                    status = isFinalized ? "closed" : "open",
                    total = AmountToInteger(ZENMETOR.Util.clsUtil.str2float(dr["TOTAL_INVOICE"].ToString(), false), PRICE_DIGITS),
                    payments = payments.Select(x => new Deliverect.Models.Receipt.Payment() { id = x.Item1, paymentType = x.Item2, amount = AmountToInteger(x.Item3, PRICE_DIGITS) }).ToArray(),
                    items = drItems.Rows.OfType<DataRow>().Select(x => new Deliverect.Models.Receipt.Item()
                    {
                        id = x["NAME1"].ToString(),
                        amount = ZENMETOR.Util.clsUtil.str2int32(x["QTY"].ToString()),
                        price = AmountToInteger(ZENMETOR.Util.clsUtil.str2float(x["AMT"].ToString(), false), PRICE_DIGITS)
                    }).ToArray(),
                    taxes = new Deliverect.Models.Receipt.Tax[]
                    {
                        new Deliverect.Models.Receipt.Tax()
                        {
                            total = AmountToInteger(ZENMETOR.Util.clsUtil.str2float(dr["TAX"].ToString(), false), PRICE_DIGITS)
                        }
                    },
                };
            }

            return null;
        }

        /// <summary>
        /// Lists POS tables with the table name as both id and name, the group name as floorId, and
        /// seats defaulting to 1 when MAXGUEST is zero. Table code 1000, which
        /// DeliverectOrderToPOPs assigns to non-takeout orders, is excluded.
        /// </summary>
        public Deliverect.Models.Table[] GetTables()
        {
            EnsureEnabled();

            var list = new List<Deliverect.Models.Table>();

            var dt = new DataTable();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT I.TAB_CODE, I.TABG_CODE, T.NAME, G.NAME AS GR_NAME, MAXGUEST");
            sb.AppendLine("FROM TAB_INFORMATION I");
            sb.AppendLine("INNER JOIN TAB T ON T.TAB_CODE = I.TAB_CODE");
            sb.AppendLine("INNER JOIN TAB_GROUP G ON G.TABG_CODE = I.TABG_CODE");
            sb.AppendLine("WHERE T.TAB_CODE <> 1000");

            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new Deliverect.Models.Table()
                {
                    floorId = dr["GR_NAME"].ToString(),
                    id = dr["NAME"].ToString(),
                    name = dr["NAME"].ToString(),
                    seats = ZENMETOR.Util.clsUtil.str2int32(dr["MAXGUEST"].ToString()) == 0 ? 1 : ZENMETOR.Util.clsUtil.str2int32(dr["MAXGUEST"].ToString()),
                });
            }
            return list.ToArray();
        }

        /// <summary>
        /// Returns every table group with its name as both id and name, the same value GetTables
        /// uses as floorId.
        /// </summary>
        public Deliverect.Models.Floor[] GetFloors()
        {
            EnsureEnabled();

            List<Deliverect.Models.Floor> floors = new List<Deliverect.Models.Floor>();

            var dt = new DataTable();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT I.TABG_CODE, I.NAME");
            sb.AppendLine("FROM TAB_GROUP I");

            clsDBProcess.DBSelect(sb.ToString(), dt, true, true);

            foreach (DataRow dr in dt.Rows)
            {
                floors.Add(new Deliverect.Models.Floor()
                {
                    id = dr["NAME"].ToString(),
                    name = dr["NAME"].ToString(),
                });
            }

            return floors.ToArray();
        }

        /// <summary>
        /// Returns the client's channel list unchanged.
        /// </summary>
        public async Task<Deliverect.Models.Channel[]> GetIntegratedChannels()
        {
            EnsureEnabled();
            return await _client.GetIntegratedChannels();
        }

        #endregion

        #endregion // Methods

        #region Utilities

        /// <summary>
        /// Called first by HandleOrder and the order, menu, receipt, table and floor methods.
        /// Throws when Init returned early on a disabled configuration or never created the client.
        /// </summary>
        private void EnsureEnabled()
        {
            if (!IsEanbled || _client == null) throw new NotInitallizedException("[Ordering Platform] is not Enabled");
        }

        /// <summary>
        /// Restarts the one-shot timer in finally, so an error is logged and the next run still
        /// begins 60 seconds after this one ends. The field is read at that moment, so the restart
        /// targets whichever timer EnableEmergencyTimer last stored.
        /// </summary>
        private async void DeliverectGetOrders_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                await PullOrdersOnEmergency();
            }
            catch (Exception ee)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ee.ToString(), true);
            }
            finally
            {
                // Resume Timer
                deliverectGetOrders?.Start();
            }
        }

        /// <summary>
        /// Has no try/finally. The restart is still reached because EnsureOrdersStatus returns a
        /// completed task and AutoFinalizeOrders catches its own exceptions.
        /// </summary>
        private async void DeliverectAutoFinalizedOrders_Elapsed(object sender, ElapsedEventArgs e)
        {
            await EnsureOrdersStatus();
            await AutoFinalizeOrders();

            // Resume Timer
            deliverectFeatuersTimer?.Start();
        }

        /// <summary>
        /// Completes immediately without doing any work.
        /// </summary>
        private Task EnsureOrdersStatus()
        {
            return Task.FromResult(0);
        }

        /// <summary>
        /// Finalizes orders, then sales, that came from Deliverect and exceed AutoFinalizedPeriod.
        /// For each record, FINALIZED is reported to Deliverect before the local record is marked.
        /// A failure on one record is swallowed so the remaining records are still processed.
        /// </summary>
        private async Task AutoFinalizeOrders()
        {
            try
            {
                var orders = OrderRepository.GetOrdersThatExceedPeriod(AutoFinalizedPeriod, Models.Enum.SourceTypeEnum.FromDeliverect);
                foreach (var order in orders)
                {
                    try
                    {
                        // Records without a Deliverect source id cannot be reported and are
                        // skipped.
                        if (string.IsNullOrWhiteSpace(order.SourceId)) continue;

                        await ChangeStatus(order.SourceId, Deliverect.Enum.OrderStatus.FINALIZED, "", GetReceiptId(order.SaleDate, order.CheckNo));
                        OrderRepository.FinalizeTheOrder(order.SourceId);
                    }
                    catch { }
                }

                var sales = SalesRepository.GetSalesThatExceedPeriod(AutoFinalizedPeriod, Models.Enum.SourceTypeEnum.FromDeliverect);
                foreach (var sale in sales)
                {
                    try
                    {
                        if (string.IsNullOrWhiteSpace(sale.SourceId)) continue;

                        // CheckLink holds the saledate and check number back to back, so
                        // "1234567800012" splits into "12345678" and "00012" and becomes receipt
                        // id "12345678-00012".
                        await ChangeStatus(sale.SourceId, Deliverect.Enum.OrderStatus.FINALIZED, "", GetReceiptId(sale.CheckLink.Substring(0, 8), sale.CheckLink.Substring(8)));
                        SalesRepository.FinalizeTheSale(sale.SourceId);
                    }
                    catch { }
                }
            }
            catch (Exception w)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(w.ToString(), true);
            }
        }

        /// <summary>
        /// Prefix on the PLUs of template additional modifiers. GenerateDeliverectMenu sets it, and
        /// DeliverectOrderToPOPs checks it to choose the additional lookup.
        /// </summary>
        private const string MODIFIER_NORMAL_PERFIX = "N:";
        private const string SIZE_GROUP_PLU = "sizeGroup";

        /// <summary>
        /// Shared by the 60-second timer and the SignalR connection-lost event; lock_PullOrders
        /// keeps the two from pulling at the same time. Each run fetches orders created in the last
        /// five minutes and passes them to HandleOrder one by one. HandleOrder's existence check
        /// skips orders already imported, so overlapping windows do not insert an order twice.
        /// </summary>
        private async Task PullOrdersOnEmergency()
        {
            SignalRManager manager = null;

            try
            {
                await lock_PullOrders?.WaitAsync();

                // A new manager is created only to test the connection and is disposed in finally.
                manager = await Initializer.CommonucationCenter.GetNewSignalRManager();

                // With PullOrdersAlways at its default of true, every call pulls; otherwise only
                // when no connected manager is available.
                if (PullOrdersAlways || manager == null || !manager.Connected || manager.TemporaryDisconnected)
                {
                    var from = DateTime.Now.AddMinutes(-5);
                    var to = DateTime.Now;
                    var orders = await GetAllOrders(from, to);
                    foreach (var order in orders)
                    {
                        await HandleOrder(order);
                    }
                    // Process Orders
                    // Take Order by Order
                }
            }
            catch { throw; }
            finally
            {
                manager?.Dispose();
                lock_PullOrders?.Release();
            }
        }

        /// <summary>
        /// Divides by 10 to the power digit and rounds with clsRound; for example, 1250 with 2
        /// digits gives 12.5. Zero returns 0 directly.
        /// </summary>
        public static double IntegerToAmount(int integer, int digit)
        {
            if (integer == 0) return 0;

            return ZENMETOR.Util.clsUtil.clsRound(integer / Math.Pow(10.0, digit));
        }

        /// <summary>
        /// Multiplies by 10 to the power digit and rounds with Math.Round's default
        /// round-half-to-even rule. For example, 12.5 with 2 digits gives 1250, and 0.125 with 2
        /// gives 12.5, which rounds to 12. The scaled result is not range-checked before the int
        /// cast.
        /// </summary>
        public static int AmountToInteger(double amount, int digit)
        {
            if (amount == 0) return 0;

            return (int)Math.Round(amount * Math.Pow(10.0, digit));
        }

        /// <summary>
        /// Each call derives a new value from a fresh GUID's 16 bytes, so generated PLUs differ
        /// between calls and between uploads.
        /// </summary>
        public static string GeneratePLU()
        {
            return ZENMETOR.Util.clsUtil.ToBase64WithoutSymbols(Guid.NewGuid().ToByteArray());
        }

        /// <summary>
        /// Splits a product's integer codes into known tags and known allergens by comparing them
        /// with the stored tag list. Codes found in neither list are dropped, and null input gives
        /// two empty arrays. int.Parse throws if a stored value is not numeric.
        /// </summary>
        public static Tuple<string[], string[]> PopulateTagsAndAllergens(int[] deliverectTags)
        {
            if (deliverectTags == null)
                return new Tuple<string[], string[]>(new string[0], new string[0]);

            Models.Deliverect.DataJson dt = ItemRepository.GetDeliverectTags();

            string[] tags = dt.Tags.Where(x => deliverectTags.Contains(int.Parse(x.Value))).Select(x => x.Value).ToArray();
            string[] allergens = dt.Allergens.Where(x => deliverectTags.Contains(int.Parse(x.Value))).Select(x => x.Value).ToArray();

            return new Tuple<string[], string[]>(tags, allergens);
        }

        /// <summary>
        /// Looks up the size code by its Deliverect PLU, with quotes doubled, and sets it on the
        /// item with price as both the original and the current price. A PLU with no size code
        /// throws, which aborts the order.
        /// </summary>
        private static void ApplySize(string plu, double price, Deliverect.Models.Order.Item currentItem, Models.OrderItem orderItem)
        {
            var dr = clsDBProcess.DBSelectOneRow2("SELECT SizeCode FROM ITEM_SIZE WHERE Deliverect_PLU = N'" + plu.Replace("'", "''") + "'", true);
            if (!string.IsNullOrWhiteSpace(dr["SizeCode"]?.ToString()))
            {
                orderItem.Size = new Models.ItemSize()
                {
                    SizeCode = dr["SizeCode"]?.ToString(),
                    OriginalPrice = price,
                    Price = price
                };
                return;
            }

            throw new Exception($"Item (Size={currentItem.name}, PLU={currentItem.plu}) does not exists in POS");
        }

        /// <summary>
        /// Copies only the three channel tax fields from one product onto the linked one; nothing
        /// else is shared.
        /// </summary>
        internal static void AssignOtherPropsFrom(Deliverect.Models.Product assignTo, Deliverect.Models.Product from)
        {
            assignTo.deliveryTax = from.deliveryTax;
            assignTo.takeawayTax = from.takeawayTax;
            assignTo.eatInTax = from.eatInTax;
        }

        /// <summary>
        /// Fills toObj from the POS item with the exact PLU and throws if there is none. Name and
        /// item code come from the POS; quantity and price come from Deliverect, with the price set
        /// as both the original and the override price. TaxId and TaxType stay null when their
        /// columns are blank, and a non-blank remark becomes a user-entered kitchen memo.
        /// </summary>
        private void POPsPLUToItem(string itemPLU, string deliverectName, int price, int qty, string remarks, int decimalDigits, ref Models.OrderItem toObj)
        {
            var dr = ItemRepository.GetitemsByDeliverectPlu(new string[] { itemPLU }).Select("Deliverect_PLU = '" + itemPLU.ToSqlString() + "'").FirstOrDefault();
            if (dr == null) throw new Exception($"Item (Name={deliverectName}, PLU={itemPLU}) does not exists in POS");

            toObj.Name = dr["NAME1"].ToString();
            toObj.ItemCode = dr["ITEM_CODE"].ToString();

            toObj.Qty = qty;
            // Tax
            toObj.TaxId = string.IsNullOrWhiteSpace(dr["TaxId"]?.ToString()) ? null : (int?)ZENMETOR.Util.clsUtil.str2int32(dr["TaxId"]?.ToString());
            toObj.TaxType = string.IsNullOrWhiteSpace(dr["TaxType"]?.ToString()) ? null : (Models.Enum.TaxRecordEnum?)ZENMETOR.Util.clsUtil.str2int32(dr["TaxType"]?.ToString());
            toObj.OriginalPrice = IntegerToAmount(price, decimalDigits);
            toObj.OverridePrice = IntegerToAmount(price, decimalDigits);

            if (!string.IsNullOrWhiteSpace(remarks))
            {
                toObj.KitchenMemos.Add(new Models.KitchenMemo.KitchenMemos()
                {
                    IsUserInput = true,
                    GetKitchenMemo = remarks
                });
            }
        }

        #endregion // Utilities
    }
}
