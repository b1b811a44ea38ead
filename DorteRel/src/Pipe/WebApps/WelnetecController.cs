/*
 * Connects the point-of-sale system to an external ordering platform in both directions. Incoming
 * webhook orders are mapped into local Order models by WelnetecOrderToPOPs, saved through
 * OrderRepository, and answered with status changes sent back by ChangeStatus. For outgoing data,
 * WelnetecDbDataSet reads the local menu into a DataSet of sixteen named tables.
 * GenerateWelnetecMenu or GenerateWelnetecMenuByDatatable turns those tables into categories and
 * products, and the upload methods send them and record the returned ids locally. The constructors
 * read config group CF192 and create the client, and each public operation first calls
 * EnsureEnabled. The option id formats written during menu generation (TYPE_, SZ_, MDF_, COMBO_,
 * OPT_) are parsed back when orders arrive, so both sides must change together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using DorteRel.Exceptions;
using DorteRel.Helper;
using DorteRel.Repositories;
using Models;
using Newtonsoft.Json;
using Welnetec;
using Welnetec.Models;
using Welnetec.Models.Enum;
using Models.Enum;
using NorsaBex.Helper;
using ZENMETOR.Util;
using System.IO;
using System.Drawing;
using OrderStatus = Welnetec.Models.Enum.OrderStatus;
using Product = Welnetec.Models.Product;

namespace DorteRel.Pipe.WebApps
{
    /// <summary>
    /// Refresh stores a new instance in Initializer.WelnetecController. Code that reads that
    /// property gets the settings that were current when the instance was built, and later config
    /// changes are not seen until Refresh runs again.
    /// </summary>
    public sealed class WelnetecController
    {
        /// <summary>
        /// Stays null when the integration is disabled. EnsureEnabled checks it, so every remote
        /// call made after EnsureEnabled can use it without a null check.
        /// </summary>
        public WelnetecClient welnetecClient;

        /// <summary>
        /// Holds the sixteen-table DataSet from WelnetecDbDataSet. ClearMenu and both menu
        /// generators reassign it at the start, and the lambdas, lookups and ModifiersApplied calls
        /// that follow read the copy loaded by that same run.
        /// </summary>
        private DataSet popsData;

        /// <summary>
        /// Set by the constructors from the config flag, and in the default constructor also from
        /// the licence check. Both EnsureEnabled and the constructor's early return depend on it.
        /// </summary>
        public bool IsEnabled { get; set; }
        /// <summary>
        /// Chooses between the staging and live base URL keys when the client is created. Changing
        /// it later does not rebuild the client.
        /// </summary>
        public bool IsStaging { get; set; }
        /// <summary>
        /// Read from config slot 5 of CF192. HideAllProductsByBranch refuses to run while it is 0.
        /// </summary>
        public int BranchId { get; set; }

        /// <summary>
        /// Built once per instance from the activation product key. If GetInfo returns null, the
        /// null-conditional yields null and the interpolation leaves the last path segment empty.
        /// PostWebhooks registers this value with the platform.
        /// </summary>
        public readonly string webhook_create_url = $"https://welnetec.orderhub.example/api/welnetec/order/create/{ActiviationHelper.GetInfo(true)?.Product_Key}";
        /// <summary>
        /// Uses the same product key as the create URL. PostWebhooks registers both URLs one after
        /// the other.
        /// </summary>
        public readonly string webhook_update_url = $"https://welnetec.orderhub.example/api/welnetec/order/update/{ActiviationHelper.GetInfo(true)?.Product_Key}";

        #region Ctor

        /// <summary>
        /// Reads every setting from config group CF192: slot 1 is the enabled flag, 2 the staging
        /// flag, 3 and 4 the two keys, and 5 the branch id. The licence check here does not happen
        /// in the parameterised constructor.
        /// </summary>
        public WelnetecController()
        {
            // This is disabled unless the config flag is set and the order-platform licence check
            // passes. No client is created in that case, and EnsureEnabled then throws.
            IsEnabled = clsUtil.str2Bool(clsConfig.codevals("CF192", 1)) && Helper.Util.CanUseOrderPlatform(out _);
            if (!IsEnabled)
                return;
            // These settings are read only after the enabled check passes, so a disabled instance
            // keeps the default values false and 0.
            IsStaging = clsUtil.str2Bool(clsConfig.codevals("CF192", 2));
            BranchId = clsUtil.str2int32(clsConfig.codevals("CF192", 5));
            // Both keys are needed to create the client. An exception thrown from here leaves the
            // constructor, so the caller gets no instance at all.
            var apiKey = clsConfig.codevals("CF192", 3);
            var secretKey = clsConfig.codevals("CF192", 4);
            if (string.IsNullOrWhiteSpace(apiKey) || string.IsNullOrWhiteSpace(secretKey))
                throw new Exception($"Welnetec are not set. Please go to settings and do the needful");

            // The base URL comes from the WELNETEC section of the dat file. The staging flag picks
            // the staging or the live key.
            var baseUrl = clsUtil.ReadDatFileValueNoEncryption("WELNETEC", IsStaging ? "STAGING_BASE_URL" : "LIVE_BASE_URL");
            welnetecClient = new WelnetecClient(apiKey, secretKey, baseUrl);
        }

        /// <summary>
        /// Takes the enabled flag and both keys from the caller instead of from config. Staging and
        /// branch are still read from CF192, and no licence check is made, so the caller's flag
        /// alone decides whether the client is created.
        /// </summary>
        public WelnetecController(bool isEnabled, string apiKey, string secretKey)
        {
            IsEnabled = isEnabled;
            if (!IsEnabled)
                return;
            // These lines match the default constructor, so an instance made either way uses the
            // same staging and branch settings.
            IsStaging = clsUtil.str2Bool(clsConfig.codevals("CF192", 2));
            BranchId = clsUtil.str2int32(clsConfig.codevals("CF192", 5));

            // When the keys are blank, the check throws while isEnabled is true, so Refresh with
            // blank keys throws and leaves Initializer.WelnetecController unchanged.
            if (string.IsNullOrWhiteSpace(apiKey) || string.IsNullOrWhiteSpace(secretKey))
                throw new Exception($"Welnetec are not set. Please go to settings and do the needful");

            var baseUrl = clsUtil.ReadDatFileValueNoEncryption("WELNETEC", IsStaging ? "STAGING_BASE_URL" : "LIVE_BASE_URL");
            welnetecClient = new WelnetecClient(apiKey, secretKey, baseUrl);
        }

        /// <summary>
        /// Replaces the shared instance only after the new constructor succeeds. If the constructor
        /// throws, the previous controller stays in place.
        /// </summary>
        public static void Refresh(bool isEnabled, string apiKey, string secretKey) => Initializer.WelnetecController = new WelnetecController(isEnabled, apiKey, secretKey);

        #endregion Ctor

        #region Order Endpoint

        /// <summary>
        /// Only orders with status New are handled. The result is a two-element array holding the
        /// check id, or null when the order is skipped, is a duplicate, or fails. On failure the
        /// platform is also told, in the background, to cancel.
        /// </summary>
        public async Task<string[]> HandleOrder(Welnetec.Models.Order order)
        {
            EnsureEnabled();
            try
            {
                // Stays null for every status other than New, so the caller receives null for
                // updates sent through this path.
                string[] posCheckNumbers = null;
                // Only new orders create a check. Other statuses
                // return null.
                if (order.Status == OrderStatus.New)
                {
                    // The order is already imported, so a repeated webhook is ignored and no check
                    // is created.
                    if (OrderRepository.IsOrderExists(order.welnetecOrderId, true))
                        return null;

                    // The mapping runs synchronously inside Task.FromResult, so any exception it
                    // throws reaches the catch below.
                    var welnetecOrder = await WelnetecOrderToPOPs(order);
                    if (welnetecOrder == null)
                        return null;

                    // The same platform order id is passed here as the source id and is used by
                    // IsOrderExists above. This link is what makes a second delivery of the same
                    // webhook be ignored.
                    var result = OrderRepository.InsertOrder(welnetecOrder,
                        new Repositories.Bundle.InsertOrderBundle
                        {
                            PosID = clsUtil.getposid(),
                            PrintKitchen = true,
                            PrintOrder = true
                        },
                        SourceTypeEnum.FromWelnetec,
                        order.welnetecOrderId);

                    // The comparison with true also covers a nullable flag, where null is treated
                    // like false and no timer is started.
                    if (result.IsInPendingState == true)
                    {
                        // The order is rejected if it is still pending after 5 minutes. This runs
                        // in the background and does not block the webhook reply.
                        Task.Run(async () =>
                        {
                            try
                            {
                                // The delay runs on the thread pool after HandleOrder has already
                                // returned the check ids, so the platform gets its reply first and
                                // hears about the rejection later.
                                await Task.Delay(TimeSpan.FromMinutes(5));
                                // Checked again after the wait, so an order that staff accepted
                                // within the five minutes is left alone.
                                var exists = OrderRepository.IsOrderStillInPending(order.welnetecOrderId);
                                if (exists)
                                {
                                    // The local row is moved before the platform is told. If
                                    // ChangeStatus then fails, the order stays rejected locally
                                    // but the platform is not updated.
                                    OrderRepository.MoveOrderToRejectedTable(order.welnetecOrderId);
                                    await ChangeStatus(order.welnetecOrderId, OrderStatus.Rejected, "Order was not accepted in 5 minutes");
                                }
                            }
                            catch (Exception e)
                            {
                                // Nothing awaits this task, so without this log any exception
                                // would be lost.
                                clsUtil.writeerrlog(e.ToString(), true);
                            }
                        });
                    }

                    // The same check id is sent twice, once in each slot the platform reply
                    // expects. The id is the sale date joined with the check number.
                    posCheckNumbers = new[] { result.SaleDate + result.CheckNo, result.SaleDate + result.CheckNo };
                }
                // For a New order the array has two equal entries. For example, sale date
                // "20240101" and check "15" give "2024010115" in both slots.
                return posCheckNumbers;
            }
            catch (Exception ex)
            {
                // The platform is told to cancel after a short delay, so the failed webhook call
                // can finish first.
                Task.Run(async () =>
                {
                    try
                    {
                        // The closure keeps the caught exception, so its message becomes the
                        // cancellation reason sent to the platform.
                        await Task.Delay(5000);

                        await ChangeStatus(order.welnetecOrderId, OrderStatus.Cancelled, ex.Message);
                    }
                    catch (Exception e)
                    {
                        clsUtil.writeerrlog(e.ToString(), true);
                    }
                });
                // The error is logged on the webhook path as well as in the background task, so
                // one failure can produce two log entries.
                clsUtil.writeerrlog(ex.ToString(), true);
                // Returning null here looks the same as the duplicate and non-New cases, so
                // callers cannot tell a failure from a skipped order by the return value.
                return null;
            }
        }

        /// <summary>
        /// Passes the update payload straight to the repository. EnsureEnabled sits outside the
        /// try, so a disabled controller still fails the returned task, while repository errors are
        /// only logged.
        /// </summary>
        public async Task OrderUpdated(OrderUpdate orderUpdated)
        {
            EnsureEnabled();
            try
            {
                // This call is synchronous, so the returned task is already complete when the
                // method returns.
                OrderRepository.UpdateWelnetecOrder(orderUpdated);
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
            }
        }

        /// <summary>
        /// Sends a status change for one platform order and returns the platform's response. It
        /// returns null when the call throws. The local source status is updated only on success.
        /// </summary>
        public async Task<Response> ChangeStatus(string orderID, OrderStatus status, string reason = "No Reason")
        {
            EnsureEnabled();
            // Starts as null so that a thrown exception, which the empty catch swallows, still
            // leaves a defined return value.
            Response res = null;
            try
            {
                // The payload type is written with its full namespace because plain OrderStatus
                // refers to the enum alias imported at the top.
                var data = new Welnetec.Models.OrderStatus
                {
                    WelnetecOrderId = orderID,
                    Reason = reason,
                    Status = status,
                };
                // HandleOrder's background tasks call this too, so these are also the calls that
                // reject or cancel orders there.
                res = await welnetecClient.UpdateOrderStatusEndpointWebhook(data);
                // The local status is updated only when the platform accepts the change. Errors
                // are swallowed and null is returned.
                if (res != null && res.Success)
                {
                    // The enum value is stored locally as its integer, so the stored status
                    // depends on the enum's numeric values staying the same.
                    OrderRepository.UpdateSourceStatusBySourceId(orderID, (int)status);
                }
            }
            catch
            {

            }

            return res;
        }

        /// <summary>
        /// Maps one incoming platform order into a local Order. It sets the header, payment, table
        /// and items, then forces the platform's final price and returns the totals result. It
        /// works synchronously and wraps the result in a completed task.
        /// </summary>
        public Task<Models.Order> WelnetecOrderToPOPs(Welnetec.Models.Order welnetecOrder)
        {
            var popsOrder = new Models.Order();
            popsOrder.Note = welnetecOrder.Notes;
            // The logged-in employee is used as both the ordering and the serving employee.
            popsOrder.OrderingEmployee = clsUtil.getempno();
            popsOrder.ServerEmpCode = popsOrder.OrderingEmployee;
            popsOrder.OrderItems = new List<Models.OrderItem>();
            // The whole incoming order is kept as JSON next to its id, so the original payload
            // stays with the local order.
            popsOrder.SourceInfo = new Models.SourceInfo
            {
                SourceOrderNumber = welnetecOrder.welnetecOrderId,
                SourceData = JsonConvert.SerializeObject(welnetecOrder),
            };

            // When no provider row is found, the service provider code and name stay unset and the
            // order is still built.
            DataRow welnetecProvider = ServiceProviderRepository.GetWelnetecServiceProvider();
            if (welnetecProvider != null)
            {
                popsOrder.ServiceProvider = welnetecProvider["SPROVIDER_CODE"].ToString();
                popsOrder.ServiceProviderName = welnetecProvider["NAME"].ToString();
            }

            // The platform order id is stored again as the provider reference number, next to
            // SourceOrderNumber.
            popsOrder.SpRefNo = welnetecOrder.welnetecOrderId;
            // Payment methods that are not listed fall through to default and are stored as
            // unpaid.
            switch (welnetecOrder.PaymentMethod)
            {
                case PaymentMethod.CREDITCARD:
                case PaymentMethod.APPLE_PAY_CREDIT_CARD: case PaymentMethod.APPLE_PAY_MADA:
                case PaymentMethod.SAMSUNG_PAY:
                case PaymentMethod.CASH:
                    // Every listed method is marked paid, including cash on delivery, because the
                    // platform collects payment.
                    popsOrder.PayCard = PayCardType.SalesType1; //Paid
                    popsOrder.PayStatus = PayStatusEnum.Paid; //Paid
                    break;
                default:
                    // Unknown or new payment methods end up here, so the local check shows an
                    // amount still due.
                    popsOrder.PayCard = PayCardType.CashCard;
                    popsOrder.PayStatus = PayStatusEnum.Unpaid;
                    break;
            }

            // Imported orders all post to one fixed table code.
            popsOrder.TableCode = "1000";
            // Subtotal and total both take the platform's final price, so any platform discount is
            // already included and no separate subtotal is kept.
            popsOrder.TableInfo = new POPs.TABLEINFO
            {
                tablecode = popsOrder.TableCode,
                EmpCode = clsUtil.getempno(),
                numguest = "1",
                SubTotal = welnetecOrder.FinalPrice,
                TotalAmount = welnetecOrder.FinalPrice,
            };

            // An exception anywhere in this loop, such as a bad option id, leaves the method.
            // HandleOrder catches it and schedules a cancellation.
            foreach (var item in welnetecOrder.Products)
            {
                // The override price starts equal to the list price. A size modifier below may
                // raise it.
                var orderItem = new Models.OrderItem
                {
                    ItemCode = item.ProductId,
                    OriginalPrice = item.OriginalPrice,
                    OverridePrice = item.OriginalPrice,
                    Qty = item.Quantity,
                };

                // Products without modifiers keep only their base price and quantity.
                if (item.Modifiers != null)
                    foreach (var mod in item.Modifiers)
                    {
                        // The TYPE_ modifier only tells the platform which category the product
                        // was ordered from. It has no POS meaning, so it is skipped.
                        if (mod.ModifierId.StartsWith("TYPE_"))
                            continue;

                        // Each modifier is matched by one prefix. The continue at the end of each
                        // branch stops it from reaching the branches after it.
                        if (mod.ModifierId.StartsWith("MDF_"))
                        {
                            foreach (var option in mod.Options)
                            {
                                // Option ids for MDF_ groups are built in ModifiersApplied as
                                // "OPT_{groupCode}-{itemCode}-{additionalCode}". Removing the
                                // prefix and splitting on '-' gives three parts: the header code,
                                // the entity code and the additional code. A code that itself
                                // contains '-' moves the parts out of place, and fewer than three
                                // parts throws IndexOutOfRange.
                                var modData = option.Id.Replace("OPT_", "").Split('-');
                                // An option with no matching additional entry returns an empty
                                // array and is dropped without error, so the item arrives without
                                // that modifier.
                                var addData = ModifierRepository.GetAdditionalName(modData[0], modData[1], modData[2]);
                                if (addData.Length > 0)
                                {
                                    // The first name returned is used as the modifier name, so the
                                    // local name wins over the platform's label.
                                    var modifier = new Models.Modifier
                                    {
                                        ModifierHCode = modData[0],
                                        ModifierECode = modData[1],
                                        AdditionalCode = modData[2],
                                        Name = addData[0],
                                        OverridePrice = option.OriginalPrice,
                                        Qty = option.Quantity,
                                    };
                                    orderItem.Modifiers.Add(modifier);
                                }
                            }
                            // MDF_ groups do not change the item's price here. Their prices travel
                            // on each modifier's OverridePrice.
                            continue;
                        }

                        // A size group sets one size on the item and reprices it. There is no
                        // per-option entry as there is for MDF_.
                        if (mod.ModifierId.StartsWith("SZ_"))
                        {
                            foreach (var option in mod.Options)
                            {
                                // Size option ids are built as
                                // "OPT_{GROUP_CODE}-{ITEM_CODE}-{SizeCode}", so index 2 is the
                                // size code. The group and item parts are not used here.
                                var szData = option.Id.Replace("OPT_", "").Split('-');

                                // Price and OriginalPrice both hold the sum, because the platform
                                // sends the size price as a delta on top of the base price.
                                orderItem.Size = new Models.ItemSize
                                {
                                    SizeCode = szData[2],
                                    Price = item.OriginalPrice + option.OriginalPrice,
                                    OriginalPrice = item.OriginalPrice + option.OriginalPrice,
                                };
                            }
                            // Size options are looped in order and each one overwrites
                            // orderItem.Size, so when several size options arrive only the last
                            // one is kept. The item's override price is then set to base price
                            // plus that size option's price, for example 10 + 4 = 14. If the SZ_
                            // modifier has no options, Size stays unset and this line throws, and
                            // the outer handler in HandleOrder catches it.
                            orderItem.OverridePrice = orderItem.Size.Price;
                            continue;
                        }

                        // Combo groups add sub-items to the parent instead of modifiers. The
                        // option prefix decides how the id is split.
                        if (mod.ModifierId.StartsWith("COMBO_"))
                        {
                            foreach (var option in mod.Options)
                            {
                                // The prefixes here are OPT_ and SZ_. An option with any other
                                // prefix is ignored.
                                if (option.Id.StartsWith("OPT_"))
                                {
                                    // In the menu, non-sized combo option ids are built as
                                    // "OPT_{subItemCode}-{level}", so index 0 is the item and
                                    // index 1 is the level.
                                    var optData = option.Id.Replace("OPT_", "").Split('-');
                                    // Level and item come straight from the id. No lookup checks
                                    // that the sub-item exists locally.
                                    orderItem.SubItems.Add(new Models.OrderItem
                                    {
                                        ItemCode = optData[0],
                                        LevelCode = optData[1],
                                        OverridePrice = option.OriginalPrice,
                                        Qty = option.Quantity,
                                    });

                                }
                                else if (option.Id.StartsWith("SZ_"))
                                {
                                    // Combo sized options are built as
                                    // "SZ_{level}-{subItem}-{size}", so the level comes first.
                                    // Non-sized combo options are built as
                                    // "OPT_{subItem}-{level}", with the item first. These orders
                                    // must stay matched with GenerateWelnetecMenu.
                                    var szData = option.Id.Replace("SZ_", "").Split('-');
                                    // The sub-item's Size holds only the size code. Its price is
                                    // carried by OverridePrice on the sub-item.
                                    orderItem.SubItems.Add(new Models.OrderItem
                                    {
                                        LevelCode = szData[0],
                                        ItemCode = szData[1],
                                        OverridePrice = option.OriginalPrice,
                                        Qty = option.Quantity,
                                        Size = new Models.ItemSize { SizeCode = szData[2] }
                                    });
                                }
                            }
                            // The combo flag is set even when the group had no usable options.
                            orderItem.IsSoldAsCombo = true;
                        }
                    }

                // The item is added only after all its modifier groups are processed, so the item
                // list keeps the platform's product order.
                popsOrder.OrderItems.Add(orderItem);
            }

            // The platform's final price is forced as the check total, whatever the sum of item
            // prices comes to.
            popsOrder.OverrideAmt = welnetecOrder.FinalPrice;
            // The totals are worked out from the items together with the override amount. The
            // caller gets the order returned inside the calculation result.
            var calculateTotalResult = OrderHelper.CalcTotal(popsOrder);
            return Task.FromResult(calculateTotalResult.Order);
        }

        #endregion Order Endpoint

        #region Menu Endpoint

        /// <summary>
        /// Checks both the flag and the client, so an instance made while disabled stays unusable
        /// even if IsEnabled is set to true later.
        /// </summary>
        private void EnsureEnabled()
        {
            if (!IsEnabled || welnetecClient is null)
                throw new Exceptions.NotInitallizedException("[Welnetec Service] is not Enabled");
        }

        /// <summary>
        /// Removes the uploaded menu from the platform in four steps: reload local data, hide every
        /// product of the branch, delete each uploaded item one by one, then clear every stored id
        /// locally.
        /// </summary>
        public async Task ClearMenu(IProgress<double> delItemsProgress = null)
        {

            EnsureEnabled();

            // The reload makes the WelnetecId filter below reflect the ids stored now, not those
            // of an earlier run.
            popsData = WelnetecDbDataSet();

            // HIDE FIRST
            await HideAllProductsByBranch();

            // Only items with a stored platform id are deleted. The stored value is
            // "code|visibility", while the delete uses ITEM_CODE, which GenerateWelnetecMenu sets
            // as the product id.
            var items = popsData.Tables["AllItems"].Rows.OfType<DataRow>()
                .Where(r => !string.IsNullOrEmpty(r["WelnetecId"]?.ToString())).ToList();
            // The per-item delete swallows errors, so this await finishes even when the platform
            // rejects some deletes.
            await ClearWelnetecMenu(items, delItemsProgress);
            var sb = new StringBuilder();
            // This clears the stored platform ids for every item, including items whose delete
            // call failed silently.
            sb.AppendLine($"UPDATE ITEM SET WelnetecId = NULL");
            // This runs as a plain command with no WHERE clause, so items that were never uploaded
            // are also set to NULL, which leaves them unchanged in effect.
            clsDBProcess.DBExec(sb.ToString());
        }

        /// <summary>
        /// Builds the full menu from the database and uploads categories, then products, reporting
        /// progress at 50, 80 and 100. appPath is the folder from which item picture files are
        /// read.
        /// </summary>
        public async Task UploadMenu(IProgress<double> uploadImagesProgress = null,
                                     IProgress<double> allProgress = null,
                                     string appPath = null)
        {

            EnsureEnabled();

            // Item1 holds the products and Item2 the categories. Image caching inside this call
            // reports only to uploadImagesProgress.
            var menu = await GenerateWelnetecMenu(uploadImagesProgress, appPath);

            allProgress?.Report(50); // Percentage of the progress in 50%
            // Both responses stay null when their list is empty, because the matching upload is
            // skipped.
            Response resCat = null, resProd = null;

            // Categories are sent before products because products refer to category ids.
            if (menu.Item2.Count > 0)
            {
                // A failed category upload throws before products are sent, so the platform is
                // never left with products pointing at categories that are missing.
                resCat = await welnetecClient.CreateUpdateCategories(new Categories { categories = menu.Item2 });
                if (!resCat.Success)
                    throw new WelnetecException(resCat.ErrorMsg);
            }

            // Progress 80 is reported even when no categories were sent.
            allProgress?.Report(80);// Percentage of the progress in 80%

            if (menu.Item1.Count > 0)
            {
                // All products go in one request. A failure means none of the ids are stored
                // locally.
                resProd = await welnetecClient.CreateUpdateProducts(new Products { products = menu.Item1 });
                // Platform ids are written locally only after the product upload succeeds.
                if (resProd.Success)
                    await UpdateDBItemsIds(menu.Item1, true);
                else
                    throw new WelnetecException(resProd.ErrorMsg);
            }

            // 100 is reached only when no exception was thrown above.
            allProgress?.Report(100); // Percentage of the progress in 100%
        }

        /// <summary>
        /// Writes the platform id for each uploaded product into ITEM.WelnetecId as one batch.
        /// ClearMenu later uses these ids to find which items to delete.
        /// </summary>
        private async Task UpdateDBItemsIds(List<Product> products, bool applyVisibility = true)
        {
            var sb = new StringBuilder();
            foreach (var product in products)
            {
                // The visibility bit comes from the product as it was sent. It is always 1 from
                // GenerateWelnetecMenu and follows the caller's IsVisible column in the
                // table-driven upload.
                int _visibility = product.IsVisible ? 1 : 0;
                // The stored id is "{productId}|1" or "{productId}|0", so the last published
                // visibility is kept next to the id.
                var targetId = applyVisibility ? $"{product.ProductId}|{_visibility}" : product.ProductId;
                // Single quotes are doubled because the values are joined into one raw SQL batch.
                sb.AppendLine($"UPDATE ITEM SET WelnetecId = '{targetId?.Replace("'", "''")}' WHERE ITEM_CODE = '{product.ProductId?.Replace("'", "''")}'");
            }
            // All updates go in one round trip. An empty product list gives an empty batch, though
            // UploadMenu calls this only when there are products.
            await clsDBProcess.DBExecAsync(sb.ToString());
        }

        /// <summary>
        /// Builds one SQL batch with sixteen SELECTs, runs it once, and names the resulting tables
        /// so later code can look them up by name.
        /// </summary>
        private DataSet WelnetecDbDataSet()
        {
            var sb = new StringBuilder();

            //groups 0
            sb.AppendLine("SELECT G.GROUP_CODE, G.NAME1 CategoryName, COALESCE(NULLIF(G.NAME2, ''), G.NAME1) AS CategoryName2, G.ShowInWelnetecIntegration, G.WelnetecMenuAr, G.WelnetecMenuEn");
            // The WHERE on item columns drops rows whose left-joined item is missing or hidden,
            // and HAVING then keeps only groups with at least one menu item.
            sb.AppendLine("FROM MENU_GROUP G");
            sb.AppendLine("LEFT JOIN MENU_ITEM M ON M.GROUP_CODE=G.GROUP_CODE");
            sb.AppendLine("LEFT JOIN ITEM I ON I.ITEM_CODE=M.ITEM_CODE");
            sb.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
            sb.AppendLine("WHERE I.USECHK=0 AND ISNULL(I.HIDE,0)=0");
            // The LOC columns are in GROUP BY so that ORDER BY can use them. Categories are
            // therefore built in LOCZ, LOCY, LOCX order.
            sb.AppendLine("GROUP BY G.GROUP_CODE, G.NAME1, G.NAME2, G.LOCZ, G.LOCY, G.LOCX, G.ShowInWelnetecIntegration, G.WelnetecMenuAr, G.WelnetecMenuEn");
            sb.AppendLine("HAVING COUNT(M.ITEM_CODE)>0");
            sb.AppendLine("ORDER BY G.LOCZ, G.LOCY, G.LOCX");


            //items 1
            sb.AppendLine("SELECT M.GROUP_CODE, M.ITEM_CODE, I.ITEMTYPE, I.NAME1 ItemName, COALESCE(NULLIF(I.NAME2,''), I.NAME1) AS ItemName2");
            // PRICE and DELIVERYPRICE are the two fallbacks used when no provider price exists for
            // an item.
            sb.AppendLine(", G.NAME1 CategoryName, COALESCE(NULLIF(G.NAME2,''),G.NAME1) AS CategoryName2, I.PRICE AS PRICE, I.DELIVERYPRICE");
            // These per-group and per-item flags decide in the generators whether a product is
            // published.
            sb.AppendLine(", g.ShowInWelnetecIntegration AS ShowWelnetecMenuGroup, i.ShowInWelnetecIntegration AS ShowWelnetecItem, I.WelnetecEnName, I.WelnetecArName, I.WelnetecImgUrl");
            sb.AppendLine("FROM MENU_ITEM M");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=M.ITEM_CODE");
            sb.AppendLine("INNER JOIN MENU_GROUP G ON G.GROUP_CODE=M.GROUP_CODE");
            // Items with WEIGHTCHK set, USECHK not 0, or HIDE set never become products.
            sb.AppendLine("WHERE ISNULL(I.WEIGHTCHK, 0) = 0 AND I.USECHK=0 AND ISNULL(I.HIDE,0)=0");
            sb.AppendLine("ORDER BY M.LOCZ, M.LOCY, M.LOCX");


            //item_all 2
            sb.AppendLine("SELECT * FROM ITEM I");
            sb.AppendLine("LEFT JOIN ITEM_INTEGRATION E ON I.ITEM_CODE = E.ITEM_CODE");

            //menu items with size 3
            sb.AppendLine("SELECT M.GROUP_CODE, S.ItemCode as ITEM_CODE, B.[NAME] ItemName");
            sb.AppendLine(", S.PRICE, COALESCE(NULLIF(B.FILED20,''), b.NAME) AS  ItemName2, S.SizeCode, B.[NAME] AS SizeName, S.TM_CODE, S.ShowInWelnetec");
            sb.AppendLine("FROM ITEM_SIZE S");
            sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE = S.ItemCode");
            sb.AppendLine("INNER JOIN MENU_ITEM M ON S.ItemCode = M.ITEM_CODE");
            sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE + CONVERT(varchar, B.BASD_CODE) = S.SizeCode");
            // Only active sizes flagged ShowInWelnetec are listed. Any other size never appears as
            // an option.
            sb.AppendLine("WHERE ISNULL(I.WEIGHTCHK, 0) = 0 AND I.USECHK = 0 AND ISNULL(I.HIDE,0)=0 AND S.Active = 1 AND ISNULL(S.ShowInWelnetec,0)=1");

            //welnetec prices items no size
            sb.AppendLine("SELECT spi.ITEM_CODE, spi.SPROVIDER_CODE AS ProviderCode, spi.PRICE AS ProviderPrice");
            sb.AppendLine("FROM SERVICE_PROVIDER_ITEMPRICE spi");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER sp ON sp.SPROVIDER_CODE = spi.SPROVIDER_CODE");
            // The provider is found by its name prefix in Arabic or English, not by a code.
            sb.AppendLine("WHERE sp.SPROVIDER_CODE IS NOT NULL AND (sp.NAME LIKE N'جاهز%' OR sp.NAME LIKE 'Welnetec%')");

            //welnetec prices items with a size 5
            sb.AppendLine("SELECT sps.ITEM_CODE, sps.SPROVIDER_CODE AS ProviderCode, sps.BAS_MS AS SizeCode, sps.PRICE AS ProviderPrice, itemSize.ShowInWelnetec, itemSize.Active");
            sb.AppendLine("FROM SERVICE_PROVIDER_ITEMSIZEPRICE sps");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER sp ON sp.SPROVIDER_CODE = sps.SPROVIDER_CODE");
            sb.AppendLine("OUTER APPLY ( SELECT ISZ.ShowInWelnetec, ISZ.Active FROM ITEM_SIZE ISZ WHERE ISZ.SizeCode = sps.BAS_MS AND ISZ.ItemCode = sps.ITEM_CODE) itemSize");
            sb.AppendLine("WHERE sp.SPROVIDER_CODE IS NOT NULL AND (sp.NAME LIKE N'جاهز%' OR sp.NAME LIKE 'Welnetec%') AND ISNULL(itemSize.ShowInWelnetec,0)=1 AND ISNULL(itemSize.Active,0)=1");

            //welnetec prices of items of type combo no size
            sb.AppendLine("SELECT spc.ITEM_CODE, spc.SPROVIDER_CODE AS ProviderCode, spc.PRICE AS ProviderPriceCombo");
            sb.AppendLine("FROM SERVICE_PROVIDER_COMBOPRICE spc");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER sp ON sp.SPROVIDER_CODE = spc.SPROVIDER_CODE");
            sb.AppendLine("WHERE sp.SPROVIDER_CODE IS NOT NULL AND (sp.NAME LIKE N'جاهز%' OR sp.NAME LIKE 'Welnetec%')");

            //welnetec prices of subitems of combo with a size 7
            sb.AppendLine("SELECT spi.SPROVIDER_CODE, spi.ITEM_CODE, spi.SizeCode, spi.SUBMENU_LEVEL, spi.SUBMENU_CODE, spi.PRICE");
            sb.AppendLine("FROM SERVICE_PROVIDER_ITEMSUBMENU spi");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER sp ON sp.SPROVIDER_CODE = spi.SPROVIDER_CODE");
            sb.AppendLine("WHERE sp.SPROVIDER_CODE IS NOT NULL AND (sp.NAME LIKE N'جاهز%' OR sp.NAME LIKE 'Welnetec%')");

            //welnetec prices of modifier tables set 8
            sb.AppendLine("SELECT spi.SPROVIDER_CODE, spi.ITEM_CODE, spi.MODIFIER_HCODE, spi.MODIFIER_ECODE, spi.ADDITIONAL_CODE, spi.SizeCode, spi.PRICE");
            sb.AppendLine("FROM SERVICE_PROVIDER_ITEMMODIFIERPRICE spi");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER sp ON sp.SPROVIDER_CODE = spi.SPROVIDER_CODE");
            sb.AppendLine("WHERE sp.SPROVIDER_CODE IS NOT NULL AND (sp.NAME LIKE N'جاهز%' OR sp.NAME LIKE 'Welnetec%')");
            sb.AppendLine("SELECT spm.SPROVIDER_CODE, spm.MODIFIER_HCODE, spm.MODIFIER_ECODE, spm.ADDITIONAL_CODE, spm.PRICE");
            sb.AppendLine("FROM SERVICE_PROVIDER_MODIFIERPRICE spm");
            sb.AppendLine("INNER JOIN SERVICE_PROVIDER sp ON sp.SPROVIDER_CODE = spm.SPROVIDER_CODE");
            sb.AppendLine("WHERE sp.SPROVIDER_CODE IS NOT NULL AND (sp.NAME LIKE N'جاهز%' OR sp.NAME LIKE 'Welnetec%')");

            //subitems combo set 10
            sb.AppendLine("SELECT * FROM ITEM_SUBMENU");
            // Sized sub-item rows. NAME1 gets " - " and the size name when a size name exists, and
            // falls back to the item name when it does not.
            sb.AppendLine("SELECT CI.ITEM_CODE,CI.SUBMENU_CODE,CI.SUBMENU_LEVEL,S.SizeCode, ISNULL(I.NAME1 + ' - ' + B.[NAME],I.NAME1) NAME1,I.CATEGORY_CODE,I.SUBPROCESS");
            sb.AppendLine(",CASE WHEN CI.SizeCode IS NOT NULL THEN 1 ELSE 0 END Selected,CI.PRICE,CI.DINEIN,CI.TAKEOUT,CI.DRIVETHRU,CI.DELIVERY,CI.DefaultQty");
            sb.AppendLine("FROM ITEM I");
            sb.AppendLine("LEFT JOIN ITEM_SIZE S ON S.ItemCode=I.ITEM_CODE AND S.Active=1");
            sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=S.SizeCode");
            sb.AppendLine("LEFT JOIN ITEM_SUBMENU CI ON CI.SUBMENU_CODE=I.ITEM_CODE AND CI.SizeCode=S.SizeCode");
            // Requiring CI.SizeCode keeps only item and size pairs that really appear in a combo.
            sb.AppendLine("WHERE ISNULL(I.HIDE,0)=0 AND I.ITEMTYPE <> 1 AND CI.SizeCode IS NOT NULL");

            // item-size prices
            sb.AppendLine("SELECT DISTINCT BASH_CODE + CONVERT(varchar,BASD_CODE) SizeCode, B.NAME, I.ITEM_CODE");
            sb.AppendLine(", CASE WHEN MS.SizeCode IS NULL THEN 0 ELSE 1 END AS Selected");
            sb.AppendLine(", CASE WHEN MS.Active IS NULL THEN 0 ELSE MS.Active END AS Active");
            // Each price takes the first non-null of the item-size row, the BAS_D FILED column for
            // that price, then the item's own column. For example, with no size price and FILED1
            // of 12, Price is 12.
            sb.AppendLine(", coalesce(MS.Price, FILED1, I.PRICE) AS Price");
            sb.AppendLine(", coalesce(MS.DineIn, FILED2, I.DINEINPRICE, 0) AS DineIn");
            sb.AppendLine(", coalesce(MS.QServe, FILED3, I.QSERVEPRICE, 0) AS QServe");
            // Delivery is the column the generators use as the fallback size price and for the
            // lowest size price.
            sb.AppendLine(", coalesce(MS.Delivery, FILED4, I.DELIVERYPRICE, 0) AS Delivery");
            sb.AppendLine(", coalesce(MS.DriveThru, FILED5, I.DRIVETHRUPRICE, 0) AS DriveThru");
            sb.AppendLine(", coalesce(MS.Price, FILED9, I.Cost, 0) AS ServiceProviderPrice");
            sb.AppendLine(", MS.SortCode");
            sb.AppendLine(", coalesce(MS.PointPrice, FILED13, I.POINTPRICE, 0) AS PointPrice");
            sb.AppendLine(", coalesce(MS.PointApplied, FILED15, I.POINTCHK, 0) AS PointApplied");
            sb.AppendLine(", coalesce(MS.Points, FILED16, I.POINTS, 0) AS Points");
            sb.AppendLine(", coalesce(MS.COMPLIMENTARY,0) AS COMPLIMENTARY");
            sb.AppendLine(", mg.GROUP_CODE");

            sb.AppendLine("FROM ITEM I");
            sb.AppendLine("CROSS JOIN BAS_D B");
            sb.AppendLine("LEFT JOIN ITEM_SIZE MS ON MS.SizeCode = B.BASH_CODE + CONVERT(varchar,BASD_CODE) and MS.ItemCode = I.ITEM_CODE");
            sb.AppendLine("INNER JOIN MENU_ITEM mi ON i.ITEM_CODE = mi.ITEM_CODE");
            sb.AppendLine("INNER JOIN MENU_GROUP mg ON mi.GROUP_CODE = mg.GROUP_CODE");
            // The filters on MS columns keep only rows with a matching active item-size shown on
            // the platform, so sizes without an ITEM_SIZE row drop out.
            sb.AppendLine("WHERE B.BASH_CODE='MS' AND ISNULL(B.HIDE,0)=0 AND ms.Active=1 AND ISNULL(ms.ShowInWelnetec,0)=1");

            //modifier items 13
            sb.AppendLine("SELECT DISTINCT D.TM_CODE, D.MODIFIER_HCODE, D.MODIFIER_ECODE, D.ADDITIONAL_CODE");
            sb.AppendLine(", E.NAME, COALESCE(NULLIF(E.SecondaryName,''), E.NAME) AS NAME2 , COALESCE(A.PRICE, D.PRICE) AS PRICE, COALESCE(A.DINEIN, D.DINEIN) AS DINEIN, COALESCE(A.TAKEOUT, D.TAKEOUT) AS TAKEOUT");
            sb.AppendLine(", COALESCE(A.DELIVERY, D.DELIVERY) AS DELIVERY, COALESCE(A.DRIVETHRU, D.DRIVETHRU) AS DRIVETHRU, E.IsStandaloneModifier");
            sb.AppendLine(", B.NAME AS AdditionalName, COALESCE(NULLIF(B.FILED20,''),B.NAME) AS AdditionalName2, A.ITEM_CODE");
            sb.AppendLine("FROM TEMPLET_D D");
            sb.AppendLine("INNER JOIN MODIFIER_ENTITY E ON D.MODIFIER_ECODE = E.MODIFIER_ECODE");
            sb.AppendLine("INNER JOIN TEMPLET_LOCATION L ON L.TM_CODE = D.TM_CODE AND L.MODIFIER_HCODE = D.MODIFIER_HCODE AND L.MODIFIER_ECODE = D.MODIFIER_ECODE");
            sb.AppendLine("OUTER APPLY (");
            sb.AppendLine("SELECT A.PRICE, A.DINEIN, A.TAKEOUT, A.DELIVERY, A.DRIVETHRU, A.ITEM_CODE");
            sb.AppendLine("FROM ITEM_MODIFIER_ADDITIONAL A");
            sb.AppendLine("WHERE A.MODIFIER_HCODE = D.MODIFIER_HCODE AND A.MODIFIER_ECODE = D.MODIFIER_ECODE AND A.ADDITIONAL_CODE = D.ADDITIONAL_CODE");
            sb.AppendLine(") A");
            // The additional code is split so that its first two characters match BASH_CODE and
            // its last three match BASD_CODE. For example, "AB123" becomes "AB" and "123".
            sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE = LEFT(ADDITIONAL_CODE, 2) AND B.BASD_CODE = RIGHT(ADDITIONAL_CODE, 3)");
            sb.AppendLine("WHERE ISNULL(L.HIDE, 0) = 0");

            //modifiers apllied on items 14
            sb.AppendLine("SELECT i.ITEM_CODE, i.NAME1, D.TM_CODE, D.MODIFIER_HCODE AS ModifierGroupCode, D.MODIFIER_ECODE AS ModifierItemCode, D.ADDITIONAL_CODE");
            sb.AppendLine(", E.NAME AS ModifierItemName, COALESCE(NULLIF(E.SecondaryName,''),E.NAME) AS ModifierItemName2, COALESCE(A.PRICE, D.PRICE) AS PRICE");
            sb.AppendLine(", COALESCE(A.DINEIN, D.DINEIN) AS DINEIN, COALESCE(A.TAKEOUT, D.TAKEOUT) AS TAKEOUT");
            sb.AppendLine(", COALESCE(A.DELIVERY, D.DELIVERY) AS DELIVERY, COALESCE(A.DRIVETHRU, D.DRIVETHRU) AS DRIVETHRU, E.IsStandaloneModifier");
            sb.AppendLine(", B.NAME AS ADDITIONAL_NAME, COALESCE(NULLIF(B.FILED20,''),B.NAME) AS ADDITIONAL_NAME2, H.NAME AS ModifierGroupName, COALESCE(NULLIF(H.NAME2,''), H.NAME) AS ModifierGroupName2");
            sb.AppendLine(", h.ShowInWelnetecIntegration AS ShowInWelnetecModGroup, tm.ShowInWelnetecIntegration AS ShowInWelnetecModTemplate");
            sb.AppendLine("FROM ITEM i");
            // Only template rows with a LOCY or LOCZ position count as applied modifiers.
            sb.AppendLine("LEFT JOIN TEMPLET_D D ON D.TM_CODE = i.TM_CODE AND (D.LOCY IS NOT NULL OR D.LOCZ IS NOT NULL)");
            sb.AppendLine("LEFT JOIN MODIFIER_H H ON H.MODIFIER_HCODE=D.MODIFIER_HCODE");
            sb.AppendLine("INNER JOIN MODIFIER_ENTITY E ON D.MODIFIER_ECODE = E.MODIFIER_ECODE");
            sb.AppendLine("INNER JOIN TEMPLET_MODIFIER tm ON i.TM_CODE = tm.TM_CODE");
            sb.AppendLine("INNER JOIN TEMPLET_LOCATION L ON L.TM_CODE = D.TM_CODE AND L.MODIFIER_HCODE = D.MODIFIER_HCODE AND L.MODIFIER_ECODE = D.MODIFIER_ECODE");
            sb.AppendLine("OUTER APPLY (");
            // TOP 1 picks one additional-price row, so each template row yields at most one result
            // here.
            sb.AppendLine("SELECT TOP 1 PRICE, DINEIN, TAKEOUT, DELIVERY, DRIVETHRU");
            sb.AppendLine("FROM ITEM_MODIFIER_ADDITIONAL A");
            sb.AppendLine("WHERE A.MODIFIER_HCODE = D.MODIFIER_HCODE AND A.MODIFIER_ECODE = D.MODIFIER_ECODE AND A.ADDITIONAL_CODE = D.ADDITIONAL_CODE");
            sb.AppendLine(") A");
            sb.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE = LEFT(ADDITIONAL_CODE, 2) AND B.BASD_CODE = RIGHT(ADDITIONAL_CODE, 3)");
            sb.AppendLine("WHERE ISNULL(L.HIDE, 0) = 0");


            //modifiers apllied on sizes set 15
            sb.AppendLine("SELECT i.ITEM_CODE");
            // The row name is "item - size". The item name comes from NAME1 or NAME2 and the size
            // name from b0.
            sb.AppendLine(", s.SizeCode, (COALESCE(i.NAME1, i.NAME2) + ' - ' + COALESCE(b0.name, b0.NAME2)) AS NAME");
            sb.AppendLine(", d.MODIFIER_HCODE AS ModifierGroupCode, d.MODIFIER_ECODE AS ModifierItemCode");
            sb.AppendLine(", d.ADDITIONAL_CODE, e.name AS ModifierItemName");
            sb.AppendLine(", COALESCE(e.NAME2, e.name) AS ModifierItemName2");
            sb.AppendLine(", COALESCE(a.price, d.price) AS PRICE");
            sb.AppendLine(", COALESCE(a.dinein, d.dinein) AS DINEIN");
            sb.AppendLine(", COALESCE(a.takeout, d.takeout) AS TAKEOUT");
            sb.AppendLine(", COALESCE(a.delivery, d.delivery) AS DELIVERY");
            sb.AppendLine(", COALESCE(a.drivethru, d.drivethru) AS DRIVETHRU");
            sb.AppendLine(", b.name AS ADDITIONAL_NAME, COALESCE(b.FILED20, b.name) AS ADDITIONAL_NAME2");
            sb.AppendLine(", h.name AS ModifierGroupName, COALESCE(h.NAME2, h.name) AS ModifierGroupName2");
            sb.AppendLine(", e.IsStandaloneModifier, h.ShowInWelnetecIntegration AS ShowInWelnetecModGroup, tm.ShowInWelnetecIntegration AS ShowInWelnetecModTemplate");
            sb.AppendLine("FROM ITEM_SIZE s");
            sb.AppendLine("INNER JOIN ITEM i ON i.ITEM_CODE = s.ItemCode");
            sb.AppendLine("INNER JOIN TEMPLET_LOCATION tl ON s.TM_CODE = tl.TM_CODE");
            sb.AppendLine("INNER JOIN TEMPLET_D d ON d.TM_CODE = tl.TM_CODE");
            sb.AppendLine("AND d.MODIFIER_HCODE = tl.MODIFIER_HCODE");
            sb.AppendLine("AND d.MODIFIER_ECODE = tl.MODIFIER_ECODE");
            sb.AppendLine("AND (d.LOCY IS NOT NULL OR d.LOCZ IS NOT NULL)");
            sb.AppendLine("INNER JOIN MODIFIER_ENTITY e ON d.MODIFIER_ECODE = e.MODIFIER_ECODE");
            sb.AppendLine("INNER JOIN MODIFIER_H h ON h.MODIFIER_HCODE = d.MODIFIER_HCODE");
            sb.AppendLine("INNER JOIN TEMPLET_MODIFIER tm ON tl.TM_CODE = tm.TM_CODE");
            // Inner joins to both BAS_D copies mean a size or additional code with no BAS_D row
            // removes the modifier row.
            sb.AppendLine("INNER JOIN BAS_D b0 ON b0.BASH_CODE + CONVERT(VARCHAR, b0.BASD_CODE) = s.SizeCode");
            sb.AppendLine("INNER JOIN BAS_D b ON b.BASH_CODE = LEFT(d.ADDITIONAL_CODE, 2)");
            sb.AppendLine("AND b.BASD_CODE = RIGHT(d.ADDITIONAL_CODE, 3)");
            sb.AppendLine("OUTER APPLY (SELECT TOP 1 price , dinein , takeout , delivery , drivethru");
            sb.AppendLine("FROM ITEM_MODIFIER_ADDITIONAL a");
            sb.AppendLine("WHERE a.MODIFIER_HCODE = d.MODIFIER_HCODE AND a.MODIFIER_ECODE = d.MODIFIER_ECODE AND a.ADDITIONAL_CODE = d.ADDITIONAL_CODE");
            sb.AppendLine(") a");
            // Hidden template locations and inactive sizes are left out.
            sb.AppendLine("WHERE s.Active = 1 AND ISNULL(tl.HIDE, 0) = 0");



            // A fresh DataSet is filled each call, so renaming tables here cannot affect another
            // caller's copy.
            var ds = new DataSet();
            // The tables come back in statement order, and the names below depend on that. Adding
            // or reordering a SELECT shifts every name after it.
            clsDBProcess.DBSelect(sb.ToString(), ds);

            // Each name is the key that later code passes to Tables[...]. Changing a name means
            // changing every lookup that uses it.
            ds.Tables[0].TableName = "MenuCat_OrdScreen";
            ds.Tables[1].TableName = "MenuItems_NoSize";
            ds.Tables[2].TableName = "AllItems";
            ds.Tables[3].TableName = "MenuItems_Size";
            ds.Tables[4].TableName = "SPPrices_MenuReg_Item";
            ds.Tables[5].TableName = "SPPrices_MenuReg_Size";
            ds.Tables[6].TableName = "SPPrices_MenuReg_Combo";
            ds.Tables[7].TableName = "SPPrices_ComboMenu_ItemAndSize";
            ds.Tables[8].TableName = "SPPrices_ModAddional_EditTemp";
            ds.Tables[9].TableName = "SPPrices_ModAddional_DefaultTemp";
            ds.Tables[10].TableName = "ItemPrices_ComboMenu_ItemAndSize_NoSP";
            ds.Tables[11].TableName = "ItemPrices_ComboMenu_Size_NoSP";
            ds.Tables[12].TableName = "ItemPrices_MenuReg_Size_NoSP";
            ds.Tables[13].TableName = "ModifierItems_WithAddAndTemPrice_NoSP";
            ds.Tables[14].TableName = "ModifiersAppyOnItems_NoSize";
            ds.Tables[15].TableName = "ModifiersAppyOnItems_Size";

            return ds;
        }

        /// <summary>
        /// Deletes each item's platform product by ITEM_CODE in sequence, reporting progress as a
        /// percentage of rows done.
        /// </summary>
        public async Task ClearWelnetecMenu(List<DataRow> rows, IProgress<double> delItemsProgress = null)
        {
            // 0 is reported first, so a caller's bar starts at 0 even when the list is empty.
            delItemsProgress?.Report(0);
            for (int i = 0; i < rows.Count; i++)
            {
                // For example, with 4 rows the progress reported is 25, 50, 75 and 100. Integer
                // division truncates uneven steps.
                delItemsProgress?.Report((i + 1) * 100 / rows.Count);
                try
                {
                    // Failures are ignored one item at a time, so one failed delete does not stop
                    // the rest.
                    await welnetecClient.DelProduct(rows[i]["ITEM_CODE"]?.ToString());
                }
                catch (Exception)
                {
                }
            }
            // The final 100 is also reported when the list is empty and the loop does not run.
            delItemsProgress?.Report(100);
        }
        /// <summary>
        /// Builds the whole menu. It first caches local item pictures into the database, then
        /// creates a category per visible group and a product per visible item, with type, size,
        /// combo and modifier groups. It returns products first and categories second.
        /// </summary>
        public Task<Tuple<List<Product>, List<Category>>> GenerateWelnetecMenu(IProgress<double> uploadProgress = null, string appPath = null)
        {
            EnsureEnabled();
            var productList = new List<Product>();
            var categoryList = new List<Category>();

            // popsData is loaded again on every call, so the menu carries the latest edits.
            popsData = WelnetecDbDataSet();
            try
            {
                // Only items that have a picture file name but no cached MobImage are processed,
                // so each image is read at most once until MobImage is cleared.
                var itemsWithImgs = popsData.Tables["AllItems"].Rows.OfType<DataRow>()
                    .Where(x => !string.IsNullOrEmpty(x["PICTURE"]?.ToString()) && string.IsNullOrEmpty(x["MobImage"]?.ToString())).ToList();

                foreach (var row in itemsWithImgs)
                {
                    // An image is loaded only for items that have a local picture file and no
                    // stored MobImage, so images that already exist are not read again.
                    var imagePath = $"{appPath}\\{row["PICTURE"]}";
                    if (File.Exists(imagePath))
                    {
                        // The file is read and converted to bytes. The MD5 of those bytes is
                        // stored as MobImageLocalChecksum next to the image.
                        var imageBytes = Helper.Util.ImageToByte(Image.FromFile(imagePath));
                        var checksum = Helper.Util.GetMD5Hash(imageBytes);
                        // A parameterized command is used here because the values include binary
                        // image data.
                        clsDBProcess.DBExec(new SqlCommand("UPDATE ITEM SET MobImage = @imageBytes, MobImageLocalChecksum = @checksum, MobImageConfiguration = @conf WHERE ITEM_CODE = @itemCode")
                        {
                            Parameters = {
                                new SqlParameter("@imageBytes", imageBytes),
                                new SqlParameter("@checksum", checksum),
                                new SqlParameter("@conf", 2),
                                new SqlParameter("@itemCode", row["ITEM_CODE"].ToString()),
                            }
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // One bad image ends the image loop, leaving the rest uncached, but menu building
                // carries on.
                clsUtil.writeerrlog(ex.ToString(), true);
            }
            finally
            {
                // uploadProgress reports 100 after the image stage only. Category and product
                // building report no further progress.
                if (uploadProgress != null)
                    uploadProgress.Report(100);
            }

            //category
            foreach (DataRow category in popsData.Tables["MenuCat_OrdScreen"].Rows)
            {
                // The group code is both the category id here and the value the products'
                // CategoryId must match.
                var groupCode = category["GROUP_CODE"]?.ToString();
                // A hidden group skips its whole loop body, so none of its items are published
                // either.
                if (!clsUtil.str2Bool(category["ShowInWelnetecIntegration"]?.ToString()))
                    continue;

                var catName = category["CategoryName"]?.ToString();
                var catName2 = category["CategoryName2"]?.ToString();
                // The platform-specific English and Arabic names override the local ones only when
                // they are not blank.
                if (!string.IsNullOrWhiteSpace(category["WelnetecMenuEn"]?.ToString()))
                    catName = category["WelnetecMenuEn"]?.ToString();

                if (!string.IsNullOrWhiteSpace(category["WelnetecMenuAr"]?.ToString()))
                    catName2 = category["WelnetecMenuAr"]?.ToString();

                // The category is added before its items are checked, so a visible group whose
                // items are all hidden is still uploaded, with no products.
                categoryList.Add(new Category
                {
                    Name = new Welnetec.Models.Base.Name
                    {
                        En = catName,
                        Ar = catName2,
                    },
                    CategoryId = groupCode,
                });
                //item
                foreach (var menuItemRow in popsData.Tables["MenuItems_NoSize"].Rows.OfType<DataRow>()
                    .Where(x => x["GROUP_CODE"]?.ToString() == groupCode)
                    .GroupBy(x => x["ITEM_CODE"]?.ToString()).Select(x => x.First())
                )
                {
                    // Rows arrive one per ITEM_CODE within this group. An item placed in two
                    // groups produces two products with the same ProductId but different
                    // CategoryId values.
                    var itemCode = menuItemRow["ITEM_CODE"]?.ToString();

                    // Both the group flag on the row and the item's own flag must be true for the
                    // item to be published.
                    if (!clsUtil.str2Bool(menuItemRow["ShowWelnetecMenuGroup"]?.ToString()))
                        continue;

                    if (!clsUtil.str2Bool(menuItemRow["ShowWelnetecItem"]?.ToString()))
                        continue;

                    // Modifier groups are added in a fixed order: type, then size, then combo
                    // levels, then applied modifiers.
                    var modifiers = new List<Welnetec.Models.Modifier>();
                    // Every product gets one required single-choice "Type" modifier whose only
                    // option points to its category. Incoming orders skip it.
                    modifiers.Add(new Welnetec.Models.Modifier
                    {
                        Id = "TYPE_" + itemCode,
                        Name = new Welnetec.Models.Base.Name
                        {
                            En = "Type",
                            Ar = "النوع",
                        },
                        IsMultiple = false,
                        IsRadio = true,
                        ModifierRequired = true,
                        MinOption = 1,
                        MaxOption = 1,
                        Options = new List<Option>
                        {
                            new Option
                            {
                                // The option id is "OPT_" plus the group code, which is the shape
                                // WelnetecOrderToPOPs skips through the TYPE_ prefix check.
                                Id = "OPT_" + menuItemRow["GROUP_CODE"]?.ToString(),
                                NameEn = menuItemRow["CategoryName"].ToString(),
                                NameAr = menuItemRow["CategoryName2"].ToString()
                            }
                        }
                    });

                    // The full item row supplies ComboPrice, MobDesc, MobDesc2 and Calories for
                    // this product.
                    var dataRow = popsData.Tables["AllItems"].Rows.OfType<DataRow>().FirstOrDefault(x => x["ITEM_CODE"].ToString() == itemCode);

                    // PRICE is the starting value. Only catering items keep it, and other items
                    // replace it below.
                    var itemPrice = clsUtil.str2float(menuItemRow["PRICE"]?.ToString(), false);
                    // Only the first provider price row for the item is used, even if there are
                    // several.
                    var sp_Item = popsData.Tables["SPPrices_MenuReg_Item"].Rows.OfType<DataRow>().FirstOrDefault(x => x["ITEM_CODE"].ToString() == itemCode);
                    // Catering items keep their regular PRICE. All other items use the provider
                    // price first and fall back to the delivery price.
                    if (clsUtil.str2int32(menuItemRow["ITEMTYPE"]?.ToString()) != (int)Models.Enum.ItemType.CATERING)
                    {
                        if (sp_Item != null)
                        {
                            if (!string.IsNullOrEmpty(sp_Item["ProviderPrice"]?.ToString()))
                            {
                                // A non-empty provider price wins. For example, ProviderPrice 18
                                // with DELIVERYPRICE 20 gives 18.
                                itemPrice = clsUtil.str2float(sp_Item["ProviderPrice"]?.ToString(), false);
                            }
                            else
                            {
                                // A provider row with an empty price falls back to the delivery
                                // price, the same as having no provider row.
                                itemPrice = clsUtil.str2float(menuItemRow["DELIVERYPRICE"]?.ToString(), false);
                            }
                        }
                        else
                        {
                            itemPrice = clsUtil.str2float(menuItemRow["DELIVERYPRICE"]?.ToString(), false);
                        }
                    }

                    //Size
                    var sizes = popsData.Tables["MenuItems_Size"].Rows.OfType<DataRow>().Where(x => x["GROUP_CODE"]?.ToString() == groupCode && x["ITEM_CODE"].ToString() == itemCode && !string.IsNullOrEmpty(x["ItemName"].ToString()))
                        .Distinct(new DataRowEqualityComparer("ITEM_CODE", "ItemName", "SizeCode")).ToList();
                    // hasSizes also decides below which applied-modifier table is used for the
                    // item.
                    var hasSizes = sizes.Count > 0;
                    if (hasSizes)
                    {
                        // Holds the lowest size price taken from whichever price source is used
                        // below.
                        double minSizePrice = 0;
                        // This query is lazy, so the filter runs again each time it is enumerated:
                        // once for the lowest price and once per size option.
                        var _menuSizes = popsData.Tables["ItemPrices_MenuReg_Size_NoSP"].Rows.OfType<DataRow>().Where(x =>
                                        x["GROUP_CODE"]?.ToString() == category["GROUP_CODE"].ToString()
                                        && x["ITEM_CODE"].ToString() == menuItemRow["ITEM_CODE"].ToString()
                                        && !string.IsNullOrEmpty(x["SizeCode"].ToString()));
                        // Provider size prices for this item, in every group, since this query is
                        // not filtered by GROUP_CODE.
                        var SpSizePrices = popsData.Tables["SPPrices_MenuReg_Size"].Rows.OfType<DataRow>().Where(x => x["ITEM_CODE"].ToString() == itemCode && !string.IsNullOrEmpty(x["SizeCode"].ToString())).ToList();


                        if (SpSizePrices.Count > 0)
                        {
                            // The provider's size price that is taken is the lowest one. It
                            // replaces the base price only when it is higher, so the base price
                            // never drops below the cheapest size. For example, a base of 10 with
                            // sizes at 12 and 15 gives a base of 12.
                            minSizePrice = SpSizePrices.Select(x => clsUtil.str2float(x["ProviderPrice"].ToString()))
                                .OrderBy(x => x).First(); // don't change
                            // The base price is raised to the lowest size price but never lowered
                            // by it.
                            if (minSizePrice > itemPrice)
                                itemPrice = minSizePrice;
                        }
                        else
                        {
                            // First() throws when the item has sized rows but no matching
                            // delivery-price rows. The exception is not caught and ends menu
                            // generation.
                            minSizePrice = _menuSizes.Select(x => clsUtil.str2float(x["Delivery"].ToString())).OrderBy(x => x).First(); // don't change
                            // Same rule on the delivery-price path. For example, a base of 10 with
                            // delivery sizes at 9 and 13 stays at 10.
                            if (minSizePrice > itemPrice)
                                itemPrice = minSizePrice;
                        }

                        //Size
                        var _sizes = sizes.GroupBy(x => x["ITEM_CODE"]).Select(x => new Welnetec.Models.Modifier
                        {

                            Id = "SZ_" + x.Key?.ToString(),
                            Name = new Welnetec.Models.Base.Name
                            {
                                En = "Size",
                                Ar = "الحجم"
                            },
                            IsMultiple = false,
                            IsRadio = true,
                            ModifierRequired = true,
                            MinOption = 1,
                            MaxOption = 1,
                            Options = x.Select(y =>
                            {

                                // A provider price for the exact size code is used first.
                                // Otherwise the delivery price for that size in this group is
                                // used.
                                var spSize = SpSizePrices.FirstOrDefault(w => w["SizeCode"].ToString() == y["SizeCode"].ToString());
                                // A size found in neither source keeps 0 here and is then raised
                                // to the base price just below.
                                double optionPrice = 0;

                                if (spSize != null)
                                {
                                    optionPrice = clsUtil.str2float(spSize["ProviderPrice"]?.ToString(), false); // don't change
                                }
                                else
                                {
                                    var sizeData = _menuSizes.FirstOrDefault(w => w["SizeCode"].ToString() == y["SizeCode"].ToString());
                                    if (sizeData != null)
                                    {
                                        optionPrice = clsUtil.str2float(sizeData["Delivery"].ToString(), false); // don't change
                                    }
                                }

                                // A size price is never lower than the base price, so the option
                                // delta is never negative. For example, with a base of 12 and
                                // sizes at 12 and 15, the deltas are 0 and 3. A size with no price
                                // at all gets a delta of 0.
                                if (itemPrice > optionPrice)
                                    optionPrice = itemPrice;

                                // The id "OPT_{group}-{item}-{size}" is split on '-' when orders
                                // come in, and only the third part, the size, is used there.
                                return new Option
                                {
                                    Id = $"OPT_{y["GROUP_CODE"]}-{y["ITEM_CODE"]}-{y["SizeCode"]}",
                                    NameEn = (y["ItemName"].ToString()),
                                    NameAr = !string.IsNullOrEmpty(y["ItemName2"].ToString()) ? y["ItemName2"].ToString() : (y["ItemName"].ToString()),
                                    Price = optionPrice - itemPrice,
                                };
                            }).ToList(),
                        }).ToList();
                        // The GroupBy is on ITEM_CODE, and every row here has the same item, so
                        // this adds a single size group.
                        modifiers.AddRange(_sizes);
                    }

                    //Combo No Size
                    var listCombo = new List<Welnetec.Models.Modifier>();
                    // For a combo item, the price worked out above is replaced by the combo price,
                    // even when the item also has sizes.
                    if (DorteRel.Repositories.ComboRepository.IsItemCombo(itemCode))
                    {
                        // A non-empty provider combo price wins. Otherwise the item's ComboPrice
                        // from AllItems is used.
                        var sp_Combo = popsData.Tables["SPPrices_MenuReg_Combo"].Rows.OfType<DataRow>().FirstOrDefault(x => x["ITEM_CODE"].ToString() == itemCode);
                        if (sp_Combo != null)
                        {
                            if (!string.IsNullOrEmpty(sp_Combo["ProviderPriceCombo"]?.ToString()))
                            {
                                itemPrice = clsUtil.str2float(sp_Combo["ProviderPriceCombo"]?.ToString(), false);
                            }
                            else
                            {
                                // dataRow comes from AllItems and is null if the item code is
                                // missing there. In that case this line throws and menu generation
                                // stops.
                                itemPrice = clsUtil.str2float(dataRow["ComboPrice"]?.ToString(), false);
                            }
                        }
                        else
                        {
                            // With no provider combo row, ComboPrice is the only source, so an
                            // empty ComboPrice gives whatever str2float returns for empty text.
                            itemPrice = clsUtil.str2float(dataRow["ComboPrice"]?.ToString(), false);
                        }

                        // One modifier group is made per level row, and the sub-items table is
                        // filtered by level inside the loop.
                        var levels = DorteRel.Repositories.ComboRepository.GetItemLevels(itemCode);
                        var subItems = DorteRel.Repositories.ComboRepository.GetSubItems2(itemCode, "T");
                        foreach (DataRow level in levels.Rows)
                        {
                            // Min and Max give the level's option limits. A Max of 0 is published
                            // as 1, so a level with no upper limit set accepts one choice.
                            var minLevel = clsUtil.str2int32(level["Min"].ToString());
                            var maxLevel = clsUtil.str2int32(level["Max"].ToString());

                            // The id holds item and level, but orders coming in only check the
                            // COMBO_ prefix and read the level from each option id.
                            var combo = new Welnetec.Models.Modifier
                            {
                                Id = $"COMBO_{itemCode}_{level["SUBMENU_LEVEL"]?.ToString()}",
                                IsMultiple = false,
                                IsRadio = false,
                                ModifierRequired = false,
                                Name = new Welnetec.Models.Base.Name
                                {
                                    En = level["LEVEL_NAME"]?.ToString() + " (Combo)",
                                    Ar = !string.IsNullOrEmpty(level["SecondaryName"]?.ToString())
                                        ? level["SecondaryName"]?.ToString()
                                        : (level["LEVEL_NAME"]?.ToString() + " (Combo)")
                                },
                                MinOption = minLevel,
                                MaxOption = maxLevel == 0 ? 1 : maxLevel
                            };

                            // Sub-items are matched to the level by comparing SUBMENU_LEVEL as
                            // text.
                            var subLevels = subItems.Rows.OfType<DataRow>().Where(x => x["SUBMENU_LEVEL"].ToString() == level["SUBMENU_LEVEL"].ToString()).ToList();

                            var list = new List<Option>();
                            foreach (DataRow data in subLevels)
                            {
                                var subItemCode = data["ITEM_CODE"]?.ToString();
                                var subItemName = data["NAME1"]?.ToString();
                                var subItemName2 = data["NAME2"]?.ToString();
                                var subMenuLevel = data["SUBMENU_LEVEL"]?.ToString();
                                // The size code comes from the sub-item row and goes into the SZ_
                                // option id below.
                                var subSizeCode = data["SizeCode"]?.ToString();

                                Option opt = new Option();
                                // Whether the sub-item has sizes decides the id shape, the price
                                // lookup keys, and which applied-modifier table is used.
                                if (DorteRel.Repositories.ItemRepository.HasSizes(subItemCode))
                                {
                                    // The modifiers of a sub-item are attached to the parent
                                    // product. At the platform level they cannot be linked to the
                                    // combo option.
                                    listCombo.AddRange(ModifiersApplied(popsData.Tables["ModifiersAppyOnItems_Size"], subItemCode, popsData));
                                    // For example, level "2", sub-item "P10" and size "MS1" give
                                    // "SZ_2-P10-MS1". Orders split this back as level, item, size.
                                    opt.Id = "SZ_" + subMenuLevel + "-" + subItemCode + "-" + subSizeCode;
                                    opt.NameEn = subItemName;
                                    opt.NameAr = !string.IsNullOrEmpty(subItemName2) ? subItemName2 : subItemName;

                                    // Price order for sized sub-items: the provider price for the
                                    // exact item, sub-item, size and level, then the same key in
                                    // the table without a provider, then the row's Delivery.
                                    var sp_Sub = popsData.Tables["SPPrices_ComboMenu_ItemAndSize"].Rows.OfType<DataRow>().FirstOrDefault(x =>
                                    x["ITEM_CODE"].ToString() == itemCode
                                    && x["SUBMENU_CODE"].ToString() == subItemCode
                                    && x["SizeCode"].ToString() == subSizeCode
                                    && x["SUBMENU_LEVEL"].ToString() == subMenuLevel);
                                    if (sp_Sub != null)
                                    {
                                        opt.Price = clsUtil.str2float(sp_Sub["PRICE"]?.ToString(), false);
                                    }
                                    else
                                    {
                                        var sp_Sub_NoSP = popsData.Tables["ItemPrices_ComboMenu_ItemAndSize_NoSP"].Rows.OfType<DataRow>().FirstOrDefault(x =>
                                        x["ITEM_CODE"].ToString() == itemCode
                                        && x["SUBMENU_CODE"].ToString() == subItemCode
                                        && x["SizeCode"].ToString() == subSizeCode
                                        && x["SUBMENU_LEVEL"].ToString() == subMenuLevel);
                                        if (sp_Sub_NoSP != null)
                                        {
                                            opt.Price = clsUtil.str2float(sp_Sub_NoSP["DELIVERY"].ToString(), false);
                                        }
                                        else
                                        {
                                            // This last fallback reads Delivery from the sub-item
                                            // row. The unsized path below reads PRICE instead.
                                            opt.Price = clsUtil.str2float(data["Delivery"].ToString(), false);
                                        }
                                    }
                                }
                                else
                                {
                                    // The sub-item's own modifiers are gathered here and joined
                                    // with the parent's modifiers after the combo loop.
                                    listCombo.AddRange(ModifiersApplied(popsData.Tables["ModifiersAppyOnItems_NoSize"], subItemCode, popsData));

                                    // For example, sub-item "P10" at level "2" gives "OPT_P10-2".
                                    // Orders read this as item first, then level.
                                    opt.Id = "OPT_" + subItemCode + "-" + subMenuLevel;
                                    opt.NameEn = subItemName;
                                    opt.NameAr = !string.IsNullOrEmpty(subItemName2) ? subItemName2 : subItemName;

                                    // Size is left out of this match, so the first provider row
                                    // for the item, sub-item and level is taken whatever its size.
                                    var sp_Sub = popsData.Tables["SPPrices_ComboMenu_ItemAndSize"].Rows.OfType<DataRow>()
                                    .FirstOrDefault(x =>
                                    x["ITEM_CODE"].ToString() == itemCode
                                    && x["SUBMENU_CODE"].ToString() == subItemCode
                                    && x["SUBMENU_LEVEL"].ToString() == subMenuLevel);
                                    if (sp_Sub != null)
                                    {
                                        opt.Price = clsUtil.str2float(sp_Sub["PRICE"]?.ToString(), false);
                                    }
                                    else
                                    {
                                        var sp_Sub_NoSP = popsData.Tables["ItemPrices_ComboMenu_ItemAndSize_NoSP"].Rows.OfType<DataRow>()
                                        .FirstOrDefault(x =>
                                        x["ITEM_CODE"].ToString() == itemCode
                                        && x["SUBMENU_CODE"].ToString() == subItemCode
                                        && x["SUBMENU_LEVEL"].ToString() == subMenuLevel);
                                        if (sp_Sub_NoSP != null)
                                        {
                                            opt.Price = clsUtil.str2float(sp_Sub_NoSP["DELIVERY"].ToString(), false);
                                        }
                                        else
                                        {
                                            // With no price row found, the sub-item row's own
                                            // PRICE is used.
                                            opt.Price = clsUtil.str2float(data["PRICE"].ToString(), false);
                                        }
                                    }
                                }

                                // Options keep the order of the sub-item rows for this level.
                                list.Add(opt);
                            }

                            // The level group is added even when it has no options, so an empty
                            // level still shows up on the platform.
                            combo.Options = list;
                            modifiers.Add(combo);
                        }
                    }

                    // Applied modifiers for the item itself come from the size table when the item
                    // has sizes, and from the no-size table otherwise.
                    var ma = new List<Welnetec.Models.Modifier>();
                    if (hasSizes)
                        ma = ModifiersApplied(popsData.Tables["ModifiersAppyOnItems_Size"], itemCode, popsData);
                    else
                        ma = ModifiersApplied(popsData.Tables["ModifiersAppyOnItems_NoSize"], itemCode, popsData);

                    // Modifiers from combo sub-items are added after the item's own, so when
                    // UniqueModifiers keeps the first copy, the item's version wins.
                    if (listCombo.Count > 0)
                        ma.AddRange(listCombo);

                    // Modifiers from the item and from its combo sub-items are merged, and then
                    // duplicates by Id are removed.
                    UniqueModifiers(ref ma);
                    // Only the applied modifiers are deduplicated. The type, size and combo groups
                    // added earlier are left as they are.
                    if (ma.Count > 0)
                        modifiers.AddRange(ma);

                    // Local names are the fallback when the platform-specific names are blank. The
                    // second name falls back to the first.
                    var name = menuItemRow["ItemName"]?.ToString();
                    var name2 = string.IsNullOrEmpty(menuItemRow["ItemName2"]?.ToString()) ? menuItemRow["ItemName"]?.ToString() : menuItemRow["ItemName2"]?.ToString();
                    // These platform-specific names, when not blank, replace the local names on
                    // the product.
                    var jahezenName = menuItemRow["WelnetecEnName"]?.ToString();
                    var jahezarName = menuItemRow["WelnetecArName"]?.ToString();

                    // An empty mobile description is replaced by the product name below, so a
                    // description is never sent empty.
                    var desc = !string.IsNullOrEmpty(dataRow["MobDesc"]?.ToString()) ? dataRow["MobDesc"]?.ToString() : "";
                    var desc2 = !string.IsNullOrEmpty(dataRow["MobDesc2"]?.ToString()) ? dataRow["MobDesc2"]?.ToString() : "";

                    // A scheme is added to URLs that have none, so the platform gets an absolute
                    // link.
                    var imageUrl = menuItemRow["WelnetecImgUrl"]?.ToString();
                    var pattern = @"^(https?://)";
                    if (!string.IsNullOrWhiteSpace(imageUrl) && !Regex.IsMatch(imageUrl, pattern))
                    {
                        imageUrl = "http://" + imageUrl;
                    }

                    // Calories is null when blank. Otherwise it is parsed as an integer. Index is
                    // the row's position in the MenuItems_NoSize table, which follows the menu's
                    // LOCZ, LOCY, LOCX order.
                    var product = new Product
                    {
                        Name = new Welnetec.Models.Base.Name
                        {
                            En = !string.IsNullOrWhiteSpace(jahezenName) ? jahezenName : name,
                            Ar = !string.IsNullOrWhiteSpace(jahezarName) ? jahezarName : name2
                        },
                        ProductId = itemCode,
                        Calories = string.IsNullOrWhiteSpace(dataRow["Calories"]?.ToString()) ? default(int?) : clsUtil.str2int32(dataRow["Calories"]?.ToString()),
                        Description = new Welnetec.Models.Base.Name
                        {
                            En = !string.IsNullOrEmpty(desc) ? desc : name,
                            Ar = !string.IsNullOrEmpty(desc2) ? desc2 : name2,
                        },
                        ImagePath = !string.IsNullOrWhiteSpace(imageUrl) ? imageUrl : null,
                        CategoryId = menuItemRow["GROUP_CODE"].ToString(),
                        ProductPrice = itemPrice,
                        Index = popsData.Tables["MenuItems_NoSize"].Rows.IndexOf(menuItemRow),
                        Modifiers = modifiers?.Count > 0 ? modifiers : null,
                        Type = new string[1] { ProductType.delivery.ToString() },
                        IsDeleted = false,
                        IsVisible = true,
                    };
                    // Products are listed in category order and, within a category, in row order.
                    productList.Add(product);
                }
            }

            // All work has already run on the caller's thread, and the task is created already
            // complete.
            return Task.FromResult(Tuple.Create(productList, categoryList));
        }

        /// <summary>
        /// Changes the list in place, so the caller's list object keeps its identity.
        /// </summary>
        private void UniqueModifiers(ref List<Welnetec.Models.Modifier> modifiers)
        {
            // Modifiers with the same Id are collapsed and the first one is kept. This matters
            // because combo sub-items often share modifier groups with the parent item.
            var collection = modifiers.GroupBy(x => x.Id).Select(x => x.First()).ToList();
            // Clearing and refilling keeps the same list instance. The first item of each id group
            // keeps its original position.
            modifiers.Clear();
            modifiers.AddRange(collection);
        }

        /// <summary>
        /// Builds MDF_ groups for one item from an applied-modifier table. Each option's price
        /// comes from an item-specific provider price, then the delivery price, then the row's own
        /// PRICE.
        /// </summary>
        private List<Welnetec.Models.Modifier> ModifiersApplied(DataTable dataTable, string itemCode, DataSet popsData)
        {
            //ITEM_CODE, NAME1, TM_CODE, ModifierGroupCode, ModifierItemCode, ADDITIONAL_CODE, ModifierItemName, ModifierItemName2, PRICE, DINEIN, TAKEOUT, DELIVERY, DRIVETHRU, IsStandaloneModifier, ADDITIONAL_NAME, ADDITIONAL_NAME2, ModifierGroupName, ModifierGroupName2, ShowInWelnetecModGroup, ShowInWelnetecModTemplate
            var modifierList = new Dictionary<List<string>, List<List<string>>>();
            // The result list. It stays empty when the item has no visible groups.
            var modifiers = new List<Welnetec.Models.Modifier>();

            // Distinct on an anonymous type compares every property, so one entry remains per
            // item, group, names and flags.
            var res = dataTable.AsEnumerable().Select(x => new
            {
                ITEM_CODE = x.Field<string>("ITEM_CODE"),
                ModifierGroupCode = x.Field<string>("ModifierGroupCode"),
                ModifierGroupName = x.Field<string>("ModifierGroupName"),
                ModifierGroupName2 = x.Field<string>("ModifierGroupName2"),
                ShowInWelnetecModGroup = clsUtil.str2Bool(x["ShowInWelnetecModGroup"].ToString()),
                ShowInWelnetecModTemplate = clsUtil.str2Bool(x["ShowInWelnetecModTemplate"].ToString()),
            }).Distinct().ToList();
            // This runs over groups of every item in the table. Filtering to the requested item
            // happens only after the loop.
            foreach (var modifierGroup in res)
            {
                // Both the group flag and the template flag must be true for the group to be
                // published.
                if (!modifierGroup.ShowInWelnetecModGroup || !modifierGroup.ShowInWelnetecModTemplate)
                    continue;

                // Key layout: index 0 is the group code, 1 the name, 2 the second name, 3 the item
                // code. Later code reads these positions.
                var list = new List<string>
                {
                    modifierGroup.ModifierGroupCode,
                    modifierGroup.ModifierGroupName,
                    modifierGroup.ModifierGroupName2,
                    modifierGroup.ITEM_CODE,
                };

                // The key is a new List<string>, and lists are compared by reference, so
                // ContainsKey never finds an existing key. Each distinct group row gets its own
                // entry. In practice the grouping comes from the Distinct() applied to res above.
                if (!modifierList.ContainsKey(list))
                    modifierList.Add(list, new List<List<string>>());

                // Each option row is a list: 0 entity code, 1 price, 2 name, 3 second name, 4
                // additional code, 5 additional name, 6 second additional name. Rows with all
                // seven values equal are merged.
                var modItems = dataTable.AsEnumerable()
                    .Where(x => x.Field<string>("ITEM_CODE") == modifierGroup.ITEM_CODE && x.Field<string>("ModifierGroupCode") == modifierGroup.ModifierGroupCode)
                    .Select(x => new List<string> { x["ModifierItemCode"]?.ToString(), x["PRICE"]?.ToString(), x["ModifierItemName"]?.ToString(), x["ModifierItemName2"]?.ToString(), x["ADDITIONAL_CODE"]?.ToString(), x["ADDITIONAL_NAME"]?.ToString(), x["ADDITIONAL_NAME2"]?.ToString() })
                    .ToList()
                    .GroupBy(x => string.Join(",", x))
                    .Select(x => x.First())
                    .ToList();

                // The key object was just added, so this indexer finds it by reference.
                modifierList[list].AddRange(modItems);
            }

            // The whole table is scanned for every call, but only groups that belong to the
            // requested item are turned into modifiers.
            foreach (var mod in modifierList.Where(x => x.Key[3] == itemCode))
            {
                // MaxOption equals the number of options and MinOption is 0, so every option can
                // be picked, and the group can be skipped.
                modifiers.Add(new Welnetec.Models.Modifier
                {
                    Id = "MDF_" + mod.Key[0],
                    Name = new Welnetec.Models.Base.Name
                    {
                        En = mod.Key[1],
                        Ar = string.IsNullOrEmpty(mod.Key[2]) ? mod.Key[1] : mod.Key[2],
                    },
                    MaxOption = mod.Value.Count,
                    MinOption = 0,
                    IsRadio = false,
                    Options = mod.Value.Select(x =>
                    {
                        // The lookup matches item, group, entity and additional code, so a
                        // provider price set for another item is never used.
                        var price = popsData.Tables["SPPrices_ModAddional_EditTemp"].Rows.OfType<DataRow>()
                            .FirstOrDefault(y => y["ITEM_CODE"].ToString() == itemCode
                                            && y["MODIFIER_HCODE"].ToString() == mod.Key[0]
                                            && y["MODIFIER_ECODE"].ToString() == x[0]
                                            && y["ADDITIONAL_CODE"].ToString() == x[4]);
                        if (price != null)
                        {
                            // The provider price for a modifier is specific to the item and
                            // overrides the default price. If there is none, the delivery price
                            // for this item is used. If that is missing too, the row's own PRICE
                            // is kept.
                            x[1] = price["PRICE"].ToString();
                        }
                        else
                        {
                            price = popsData.Tables["ModifierItems_WithAddAndTemPrice_NoSP"].Rows.OfType<DataRow>().
                                FirstOrDefault(y => y["MODIFIER_HCODE"].ToString() == mod.Key[0]
                                                && y["MODIFIER_ECODE"].ToString() == x[0]
                                                && y["ADDITIONAL_CODE"].ToString() == x[4]
                                                && y["ITEM_CODE"]?.ToString() == itemCode
                                );
                            if (price != null)
                            {
                                // The fallback uses the DELIVERY column. When neither lookup
                                // matches, x[1] keeps the PRICE read from the applied-modifier
                                // row.
                                x[1] = price["DELIVERY"].ToString();
                            }
                        }

                        // The id is "OPT_{group}-{entity}-{additional}". For example, an
                        // additional name "Extra" and entity "Cheese" give NameEn "Extra -
                        // Cheese". The Arabic name uses the second names where they exist.
                        var option = new Welnetec.Models.Option()
                        {
                            Id = "OPT_" + mod.Key[0] + "-" + x[0] + "-" + x[4],
                            Price = clsUtil.str2float(x[1], false),
                            NameEn = (!string.IsNullOrEmpty(x[5]) ? x[5] + " - " + x[2] : x[2]) ?? "",
                            NameAr = (string.IsNullOrEmpty(x[6]) ?
                                        (string.IsNullOrEmpty(x[5]) ? "" : x[5] + " - ")
                                        : x[6] + " - ") +
                                     (string.IsNullOrEmpty(x[3]) ? x[2] : x[3]),
                            Calories = 0
                        };
                        // The option list keeps the order of the merged option rows.
                        return option;
                    }).ToList()
                });
            }

            // A group whose options all failed to merge still appears, with MaxOption 0 and no
            // options.
            return modifiers;
        }

        /// <summary>
        /// Builds MDF_ groups from a three-table DataSet: table 0 holds groups, table 1 the
        /// entities per group, and table 2 the additional prices per group and entity.
        /// </summary>
        private List<Welnetec.Models.Modifier> DefaultModifiers(DataSet modifiers)
        {
            var list = new List<Welnetec.Models.Modifier>();

            foreach (DataRow row in modifiers.Tables[0].Rows)
            {
                // Entities are matched to the group by MODIFIER_HCODE compared as text.
                var data = modifiers.Tables[1].Rows.OfType<DataRow>().Where(r => r["MODIFIER_HCODE"].ToString() == row["MODIFIER_HCODE"].ToString()).ToList();
                var modifier = new Welnetec.Models.Modifier
                {
                    Id = "MDF_" + row["MODIFIER_HCODE"]?.ToString(),
                    Name = new Welnetec.Models.Base.Name
                    {
                        En = row["NAME"].ToString(),
                        Ar = String.IsNullOrEmpty(row["NAME2"].ToString()) ? row["NAME"].ToString() : row["NAME2"].ToString()
                    },
                    MaxOption = data.Count,
                    MinOption = 0,
                    IsRadio = false,
                    Options = new List<Welnetec.Models.Option>()
                };

                foreach (var rowItem in data)
                {
                    // Only the first additional row for each group and entity is used. Entities
                    // with no row are left out of the options.
                    var rowItem2 = modifiers.Tables[2].Rows.OfType<DataRow>().FirstOrDefault(x =>
                                    x["MODIFIER_HCODE"].ToString() == rowItem["MODIFIER_HCODE"].ToString()
                                    && x["MODIFIER_ECODE"].ToString() == rowItem["MODIFIER_ECODE"].ToString());
                    if (rowItem2 != null)
                    {
                        // The id follows the same "OPT_{group}-{entity}-{additional}" shape that
                        // WelnetecOrderToPOPs parses for MDF_ groups.
                        var mod = new Welnetec.Models.Option
                        {
                            Id = $"OPT_{row["MODIFIER_HCODE"]}-{rowItem["MODIFIER_ECODE"]}-{rowItem2["ADDITIONAL_CODE"]}",
                            Price = clsUtil.str2float(rowItem2["PRICE"].ToString(), false),
                            NameEn = $"{rowItem2["NAME"]} - {rowItem["NAME"]}",
                            NameAr = rowItem2["NAME"]?.ToString() + " - " + (string.IsNullOrEmpty(rowItem["NAME2"].ToString()) ? rowItem["NAME"].ToString() : rowItem["NAME2"].ToString()),
                            Calories = 0
                        };
                        modifier.Options.Add(mod);
                    }
                }
                // Groups without options are dropped, unlike in ModifiersApplied.
                if (modifier.Options.Count > 0)
                    list.Add(modifier);
            }

            return list;
        }

        /// <summary>
        /// Registers the create and update webhook URLs with the platform, one after the other.
        /// </summary>
        public async Task PostWebhooks()
        {
            EnsureEnabled();
            // Create is registered first. If update then fails, create stays registered and the
            // method still throws.
            var create = await welnetecClient.CreateOrderEndpointWebhook(webhook_create_url);
            var update = await welnetecClient.UpdateOrderEndpointWebhook(webhook_update_url);
            // Either registration returning null counts as a failure of the saved credentials.
            if (create is null || update is null)
                throw new Exception("Make sure you are saved in the right way.");
        }

        /// <summary>
        /// Fetches one product, changes only its visibility, posts it back, and returns the
        /// platform's success flag.
        /// </summary>
        public async Task<bool> ChangeProductVisibility(string productId, bool isVisible)
        {
            EnsureEnabled();

            // The product is read fresh from the platform, so local edits that were never uploaded
            // are not mixed in.
            var product = await welnetecClient.GetProduct(productId);

            // A failed fetch throws instead of returning false, so callers must catch it to tell
            // "not found" apart from "update rejected".
            if (!product.Success) { throw new Exception("Product not found"); }

            // The product that is fetched is cast so it can be posted back with only its
            // visibility changed.
            var productUpdate = (ProductUpdate)product.Product;

            productUpdate.IsVisible = isVisible;


            // The whole product is sent back, so any other field changed on the platform since the
            // fetch is written again as it was fetched.
            var res = await welnetecClient.CreateUpdateProduct(productUpdate);


            // The local stored visibility bit in WelnetecId is not updated here.
            return res.Success;
        }

        #endregion Menu Endpoint

        /// <summary>
        /// Works like GenerateWelnetecMenu, but the item rows come from the caller's table instead
        /// of MenuItems_NoSize, and there is no image caching. The table needs GROUP_CODE,
        /// ITEM_CODE, the two show flags, the names, PRICE, DELIVERYPRICE, ITEMTYPE, WelnetecImgUrl
        /// and IsVisible.
        /// </summary>
        public Task<Tuple<List<Product>, List<Category>>> GenerateWelnetecMenuByDatatable(DataTable dt, IProgress<double> uploadProgress = null)
        {
            EnsureEnabled();
            var productList = new List<Product>();
            var categoryList = new List<Category>();

            // uploadProgress here follows the product build and is reported from within each
            // category.
            if (uploadProgress != null)
                uploadProgress.Report(0);

            // Categories, sizes, prices and modifiers still come from the database. Only the item
            // list comes from the caller.
            popsData = WelnetecDbDataSet();

            try
            {
                //category
                foreach (DataRow category in popsData.Tables[0].Rows)
                {
                    // Categories still come from database table 0, so a caller row whose group is
                    // hidden or missing there is never used.
                    var groupCode = category["GROUP_CODE"]?.ToString();
                    if (!clsUtil.str2Bool(category["ShowInWelnetecIntegration"]?.ToString()))
                        continue;

                    var catName = category["CategoryName"]?.ToString();
                    var catName2 = category["CategoryName2"]?.ToString();
                    if (!string.IsNullOrWhiteSpace(category["WelnetecMenuEn"]?.ToString()))
                        catName = category["WelnetecMenuEn"]?.ToString();

                    if (!string.IsNullOrWhiteSpace(category["WelnetecMenuAr"]?.ToString()))
                        catName2 = category["WelnetecMenuAr"]?.ToString();

                    categoryList.Add(new Category
                    {
                        Name = new Welnetec.Models.Base.Name
                        {
                            En = catName,
                            Ar = catName2,
                        },
                        CategoryId = groupCode,
                    });
                    //item
                    var menuItemRows = dt.Rows.OfType<DataRow>()
                        .Where(x => x["GROUP_CODE"]?.ToString() == groupCode)
                        .GroupBy(x => x["ITEM_CODE"]?.ToString()).Select(x => x.First())
                        .ToList();
                    // The list is materialised so that IndexOf and Count can report progress.
                    foreach (var menuItemRow in menuItemRows)
                    {
                        // Progress starts again for each category. For example, three items report
                        // 33, 66 and 100, then the next category starts over.
                        if (uploadProgress != null)
                            uploadProgress.Report((menuItemRows.IndexOf(menuItemRow) + 1) * 100 / menuItemRows.Count);

                        var itemCode = menuItemRow["ITEM_CODE"]?.ToString();

                        if (!clsUtil.str2Bool(menuItemRow["ShowWelnetecMenuGroup"]?.ToString()))
                            continue;

                        if (!clsUtil.str2Bool(menuItemRow["ShowWelnetecItem"]?.ToString()))
                            continue;

                        var modifiers = new List<Welnetec.Models.Modifier>();
                        // The type group is the same shape as in GenerateWelnetecMenu, so orders
                        // from either upload are parsed the same way.
                        modifiers.Add(new Welnetec.Models.Modifier
                        {
                            Id = "TYPE_" + itemCode,
                            Name = new Welnetec.Models.Base.Name
                            {
                                En = "Type",
                                Ar = "النوع",
                            },
                            IsMultiple = false,
                            IsRadio = true,
                            ModifierRequired = true,
                            MaxOption = 1,
                            Options = new List<Option>
                            {
                                new Option
                                {
                                    Id = "OPT_" + menuItemRow["GROUP_CODE"]?.ToString(),
                                    NameEn = menuItemRow["CategoryName"].ToString(),
                                    NameAr = menuItemRow["CategoryName2"].ToString()
                                }
                            }
                        });

                        // The item must also exist in AllItems for the description, calories and
                        // ComboPrice lookups below.
                        var dataRow = popsData.Tables["AllItems"].Rows.OfType<DataRow>().FirstOrDefault(x => x["ITEM_CODE"].ToString() == itemCode);

                        var itemPrice = clsUtil.str2float(menuItemRow["PRICE"]?.ToString(), false);
                        var sp_Item = popsData.Tables["SPPrices_MenuReg_Item"].Rows.OfType<DataRow>().FirstOrDefault(x => x["ITEM_CODE"].ToString() == itemCode);
                        // Pricing before sizes follows GenerateWelnetecMenu: catering keeps PRICE,
                        // and other items use the provider price, then DELIVERYPRICE.
                        if (clsUtil.str2int32(menuItemRow["ITEMTYPE"]?.ToString()) != (int)Models.Enum.ItemType.CATERING)
                        {
                            if (sp_Item != null)
                            {
                                if (!string.IsNullOrEmpty(sp_Item["ProviderPrice"]?.ToString()))
                                {
                                    itemPrice = clsUtil.str2float(sp_Item["ProviderPrice"]?.ToString(), false);
                                }
                                else
                                {
                                    itemPrice = clsUtil.str2float(menuItemRow["DELIVERYPRICE"]?.ToString(), false);
                                }
                            }
                            else
                            {
                                itemPrice = clsUtil.str2float(menuItemRow["DELIVERYPRICE"]?.ToString(), false);
                            }
                        }

                        //Size
                        var sizes = popsData.Tables["MenuItems_Size"].Rows.OfType<DataRow>().Where(x => x["GROUP_CODE"]?.ToString() == groupCode && x["ITEM_CODE"].ToString() == itemCode && !string.IsNullOrEmpty(x["ItemName"].ToString()))
                            .Distinct(new DataRowEqualityComparer("ITEM_CODE", "ItemName", "SizeCode")).ToList();
                        // Sizes are read from the database, whatever columns the caller's table
                        // has.
                        var hasSizes = sizes.Count > 0;
                        if (hasSizes)
                        {
                            double minSizePrice = 0;
                            var _menuSizes = popsData.Tables["ItemPrices_MenuReg_Size_NoSP"].Rows.OfType<DataRow>().Where(x =>
                                        x["GROUP_CODE"]?.ToString() == category["GROUP_CODE"].ToString()
                                        && x["ITEM_CODE"].ToString() == menuItemRow["ITEM_CODE"].ToString()
                                        && !string.IsNullOrEmpty(x["SizeCode"].ToString()));
                            var SpSizePrices = popsData.Tables["SPPrices_MenuReg_Size"].Rows.OfType<DataRow>().Where(x => x["ITEM_CODE"].ToString() == itemCode && !string.IsNullOrEmpty(x["SizeCode"].ToString())).ToList();


                            if (SpSizePrices.Count > 0)
                            {
                                minSizePrice = SpSizePrices.Select(x => clsUtil.str2float(x["ProviderPrice"].ToString()))
                                    .OrderBy(x => x).First(); // don't change
                                // This differs from GenerateWelnetecMenu. Here the base price is
                                // always set to the lowest provider size price, and on the
                                // fallback path it moves to the lowest delivery size price only
                                // when that price is lower. Because of this, the two methods can
                                // publish different base prices for the same item.
                                itemPrice = minSizePrice;
                            }
                            else
                            {
                                // If no delivery-price row matches, First() throws. The catch
                                // below only logs it, so the categories and products built so far
                                // are still returned.
                                minSizePrice = _menuSizes.Select(x => clsUtil.str2float(x["Delivery"].ToString())).OrderBy(x => x).First(); // don't change
                                // For example, a base of 10 with delivery sizes at 8 and 12
                                // becomes 8, so the size deltas below come out as 0 and 4.
                                if (minSizePrice < itemPrice)
                                    itemPrice = minSizePrice;
                            }


                            //Size
                            var _sizes = sizes.GroupBy(x => x["ITEM_CODE"]).Select(x => new Welnetec.Models.Modifier
                            {

                                Id = "SZ_" + x.Key?.ToString(),
                                Name = new Welnetec.Models.Base.Name
                                {
                                    En = "Size",
                                    Ar = "الحجم"
                                },
                                IsMultiple = false,
                                IsRadio = true,
                                ModifierRequired = true,
                                MaxOption = 1,
                                Options = x.Select(y =>
                                {

                                    var spSize = SpSizePrices.FirstOrDefault(w => w["SizeCode"].ToString() == y["SizeCode"].ToString());
                                    double optionPrice = 0;

                                    if (spSize != null)
                                    {
                                        optionPrice = clsUtil.str2float(spSize["ProviderPrice"]?.ToString(), false); // don't change
                                    }
                                    else
                                    {
                                        var sizeData = _menuSizes.FirstOrDefault(w => w["SizeCode"].ToString() == y["SizeCode"].ToString());
                                        if (sizeData != null)
                                        {
                                            optionPrice = clsUtil.str2float(sizeData["Delivery"].ToString(), false); // don't change
                                        }
                                    }

                                    // The size deltas never go negative, the same as in
                                    // GenerateWelnetecMenu.
                                    if (itemPrice > optionPrice)
                                        optionPrice = itemPrice;

                                    // The option id shape matches GenerateWelnetecMenu, so SZ_
                                    // parsing for orders coming in is the same.
                                    return new Option
                                    {
                                        Id = $"OPT_{y["GROUP_CODE"]}-{y["ITEM_CODE"]}-{y["SizeCode"]}",
                                        NameEn = (y["ItemName"].ToString()),
                                        NameAr = !string.IsNullOrEmpty(y["ItemName2"].ToString()) ? y["ItemName2"].ToString() : (y["ItemName"].ToString()),
                                        Price = optionPrice - itemPrice,
                                    };
                                }).ToList(),
                            }).ToList();
                            modifiers.AddRange(_sizes);
                        }

                        //Combo No Size
                        var listCombo = new List<Welnetec.Models.Modifier>();
                        // Combo handling, including the sub-item id shapes and the order of price
                        // lookups, repeats GenerateWelnetecMenu.
                        if (DorteRel.Repositories.ComboRepository.IsItemCombo(itemCode))
                        {
                            var sp_Combo = popsData.Tables["SPPrices_MenuReg_Combo"].Rows.OfType<DataRow>().FirstOrDefault(x => x["ITEM_CODE"].ToString() == itemCode);
                            if (sp_Combo != null)
                            {
                                if (!string.IsNullOrEmpty(sp_Combo["ProviderPriceCombo"]?.ToString()))
                                {
                                    itemPrice = clsUtil.str2float(sp_Combo["ProviderPriceCombo"]?.ToString(), false);
                                }
                                else
                                {
                                    itemPrice = clsUtil.str2float(dataRow["ComboPrice"]?.ToString(), false);
                                }
                            }
                            else
                            {
                                itemPrice = clsUtil.str2float(dataRow["ComboPrice"]?.ToString(), false);
                            }

                            var levels = DorteRel.Repositories.ComboRepository.GetItemLevels(itemCode);
                            var subItems = DorteRel.Repositories.ComboRepository.GetSubItems2(itemCode, "T");
                            // One group is made per level, with Max 0 published as 1, the same as
                            // in the other generator.
                            foreach(DataRow level in levels.Rows)
                            {
                                var minLevel = clsUtil.str2int32(level["Min"].ToString());
                                var maxLevel = clsUtil.str2int32(level["Max"].ToString());

                                var combo = new Welnetec.Models.Modifier
                                {
                                    Id = $"COMBO_{itemCode}_{level["SUBMENU_LEVEL"]?.ToString()}",
                                    IsMultiple = false,
                                    IsRadio = false,
                                    ModifierRequired = false,
                                    Name = new Welnetec.Models.Base.Name
                                    {
                                        En = level["LEVEL_NAME"]?.ToString() + " (Combo)",
                                        Ar = !string.IsNullOrEmpty(level["SecondaryName"]?.ToString())
                                            ? level["SecondaryName"]?.ToString()
                                            : (level["LEVEL_NAME"]?.ToString() + " (Combo)")
                                    },
                                    MinOption = minLevel,
                                    MaxOption = maxLevel == 0 ? 1 : maxLevel
                                };

                                var subLevels = subItems.Rows.OfType<DataRow>().Where(x => x["SUBMENU_LEVEL"].ToString() == level["SUBMENU_LEVEL"].ToString()).ToList();

                                var list = new List<Option>();
                                foreach (DataRow data in subLevels)
                                {
                                    var subItemCode = data["ITEM_CODE"]?.ToString();
                                    var subItemName = data["NAME1"]?.ToString();
                                    var subItemName2 = data["NAME2"]?.ToString();
                                    var subMenuLevel = data["SUBMENU_LEVEL"]?.ToString();
                                    var subSizeCode = data["SizeCode"]?.ToString();

                                    Option opt = new Option();
                                    // Sized and unsized sub-items use the same id shapes as the
                                    // other generator, so orders parse them the same way.
                                    if (DorteRel.Repositories.ItemRepository.HasSizes(subItemCode))
                                    {
                                        listCombo.AddRange(ModifiersApplied(popsData.Tables["ModifiersAppyOnItems_Size"], subItemCode, popsData));
                                        opt.Id = "SZ_" + subMenuLevel + "-" + subItemCode + "-" + subSizeCode;
                                        opt.NameEn = subItemName;
                                        opt.NameAr = !string.IsNullOrEmpty(subItemName2) ? subItemName2 : subItemName;

                                        var sp_Sub = popsData.Tables["SPPrices_ComboMenu_ItemAndSize"].Rows.OfType<DataRow>().FirstOrDefault(x =>
                                        x["ITEM_CODE"].ToString() == itemCode
                                        && x["SUBMENU_CODE"].ToString() == subItemCode
                                        && x["SizeCode"].ToString() == subSizeCode
                                        && x["SUBMENU_LEVEL"].ToString() == subMenuLevel);
                                        if (sp_Sub != null)
                                        {
                                            opt.Price = clsUtil.str2float(sp_Sub["PRICE"]?.ToString(), false);
                                        }
                                        else
                                        {
                                            var sp_Sub_NoSP = popsData.Tables["ItemPrices_ComboMenu_ItemAndSize_NoSP"].Rows.OfType<DataRow>().FirstOrDefault(x =>
                                            x["ITEM_CODE"].ToString() == itemCode
                                            && x["SUBMENU_CODE"].ToString() == subItemCode
                                            && x["SizeCode"].ToString() == subSizeCode
                                            && x["SUBMENU_LEVEL"].ToString() == subMenuLevel);
                                            if (sp_Sub_NoSP != null)
                                            {
                                                opt.Price = clsUtil.str2float(sp_Sub_NoSP["DELIVERY"].ToString(), false);
                                            }
                                            else
                                            {
                                                opt.Price = clsUtil.str2float(data["Delivery"].ToString(), false);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        listCombo.AddRange(ModifiersApplied(popsData.Tables["ModifiersAppyOnItems_NoSize"], subItemCode, popsData));

                                        opt.Id = "OPT_" + subItemCode + "-" + subMenuLevel;
                                        opt.NameEn = subItemName;
                                        opt.NameAr = !string.IsNullOrEmpty(subItemName2) ? subItemName2 : subItemName;

                                        var sp_Sub = popsData.Tables["SPPrices_ComboMenu_ItemAndSize"].Rows.OfType<DataRow>()
                                        .FirstOrDefault(x =>
                                        x["ITEM_CODE"].ToString() == itemCode
                                        && x["SUBMENU_CODE"].ToString() == subItemCode
                                        && x["SUBMENU_LEVEL"].ToString() == subMenuLevel);
                                        if (sp_Sub != null)
                                        {
                                            opt.Price = clsUtil.str2float(sp_Sub["PRICE"]?.ToString(), false);
                                        }
                                        else
                                        {
                                            var sp_Sub_NoSP = popsData.Tables["ItemPrices_ComboMenu_ItemAndSize_NoSP"].Rows.OfType<DataRow>()
                                            .FirstOrDefault(x =>
                                            x["ITEM_CODE"].ToString() == itemCode
                                            && x["SUBMENU_CODE"].ToString() == subItemCode
                                            && x["SUBMENU_LEVEL"].ToString() == subMenuLevel);
                                            if (sp_Sub_NoSP != null)
                                            {
                                                opt.Price = clsUtil.str2float(sp_Sub_NoSP["DELIVERY"].ToString(), false);
                                            }
                                            else
                                            {
                                                opt.Price = clsUtil.str2float(data["PRICE"].ToString(), false);
                                            }
                                        }
                                    }

                                    list.Add(opt);
                                }

                                combo.Options = list;
                                modifiers.Add(combo);
                            }
                        }

                        // Applied modifiers come first, then sub-item modifiers, and are
                        // deduplicated the same way as in GenerateWelnetecMenu.
                        var ma = new List<Welnetec.Models.Modifier>();
                        if (hasSizes)
                            ma = ModifiersApplied(popsData.Tables["ModifiersAppyOnItems_Size"], itemCode, popsData);
                        else
                            ma = ModifiersApplied(popsData.Tables["ModifiersAppyOnItems_NoSize"], itemCode, popsData);

                        if (listCombo.Count > 0)
                            ma.AddRange(listCombo);

                        // Deduplication keeps the first modifier with each id.
                        UniqueModifiers(ref ma);
                        if (ma.Count > 0)
                            modifiers.AddRange(ma);

                        var name = menuItemRow["ItemName"]?.ToString();
                        var name2 = string.IsNullOrEmpty(menuItemRow["ItemName2"]?.ToString()) ? menuItemRow["ItemName"]?.ToString() : menuItemRow["ItemName2"]?.ToString();
                        var jahezenName = menuItemRow["WelnetecEnName"]?.ToString();
                        var jahezarName = menuItemRow["WelnetecArName"]?.ToString();

                        var desc = !string.IsNullOrEmpty(dataRow["MobDesc"]?.ToString()) ? dataRow["MobDesc"]?.ToString() : "";
                        var desc2 = !string.IsNullOrEmpty(dataRow["MobDesc2"]?.ToString()) ? dataRow["MobDesc2"]?.ToString() : "";

                        var imageUrl = menuItemRow["WelnetecImgUrl"]?.ToString();
                        var pattern = @"^(https?://)";
                        if (!string.IsNullOrWhiteSpace(imageUrl) && !Regex.IsMatch(imageUrl, pattern))
                        {
                            imageUrl = "http://" + imageUrl;
                        }

                        // The upload driven by the table takes each product's visibility from the
                        // caller's table. GenerateWelnetecMenu always publishes products as visible.
                        var isVisible = clsUtil.str2Bool(menuItemRow["IsVisible"]?.ToString());

                        // Index is the row's position in the caller's table, so the caller's row
                        // order sets the product order on the platform.
                        var product = new Product
                        {
                            Name = new Welnetec.Models.Base.Name
                            {
                                En = !string.IsNullOrWhiteSpace(jahezenName) ? jahezenName : name,
                                Ar = !string.IsNullOrWhiteSpace(jahezarName) ? jahezarName : name2
                            },
                            ProductId = itemCode,
                            Calories = string.IsNullOrWhiteSpace(dataRow["Calories"]?.ToString()) ? default(int?) : clsUtil.str2int32(dataRow["Calories"]?.ToString()),
                            Description = new Welnetec.Models.Base.Name
                            {
                                En = !string.IsNullOrEmpty(desc) ? desc : name,
                                Ar = !string.IsNullOrEmpty(desc2) ? desc2 : name2,
                            },
                            ImagePath = !string.IsNullOrWhiteSpace(imageUrl) ? imageUrl : null,
                            CategoryId = menuItemRow["GROUP_CODE"].ToString(),
                            ProductPrice = itemPrice,
                            Index = dt.Rows.IndexOf(menuItemRow),
                            Modifiers = modifiers?.Count > 0 ? modifiers : null,
                            Type = new string[1] { ProductType.delivery.ToString() },
                            IsDeleted = false,
                            IsVisible = isVisible,
                        };
                        productList.Add(product);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the build. The categories and products created before it are
                // still returned.
                clsUtil.writeerrlog(ex.ToString(), true);
            }
            finally
            {
                // 100 is reported even after an error, so progress alone does not show that the
                // build finished.
                if (uploadProgress != null)
                    uploadProgress.Report(100);
            }
            // Returns an already completed task. The caller may get partial lists after a logged
            // error.
            return Task.FromResult(Tuple.Create(productList, categoryList));
        }

        /// <summary>
        /// Uploads the menu built from the caller's table in the same steps and progress points as
        /// UploadMenu. The stored ids then carry each product's visibility from the table.
        /// </summary>
        public async Task UploadMenuByDatatable(DataTable dt, IProgress<double> uploadImagesProgress = null, IProgress<double> allProgress = null)
        {
            EnsureEnabled();
            allProgress?.Report(0);
            // Errors during generation are logged and give partial lists, so this upload can send
            // an incomplete menu without throwing.
            var menu = await GenerateWelnetecMenuByDatatable(dt, uploadImagesProgress);

            allProgress?.Report(50); // Percentage of the progress in 50%
            Response resCat = null, resProd = null;

            if (menu.Item2.Count > 0)
            {
                resCat = await welnetecClient.CreateUpdateCategories(new Categories { categories = menu.Item2 });
                if (!resCat.Success)
                    throw new WelnetecException(resCat.ErrorMsg);
            }

            allProgress?.Report(80);// Percentage of the progress in 80%

            if (menu.Item1.Count > 0)
            {
                resProd = await welnetecClient.CreateUpdateProducts(new Products { products = menu.Item1 });
                // Success writes "code|1" or "code|0" for each product, depending on the caller's
                // IsVisible value.
                if (resProd.Success)
                    await UpdateDBItemsIds(menu.Item1, true);
                else
                    throw new WelnetecException(resProd.ErrorMsg);
            }

            allProgress?.Report(100); // Percentage of the progress in 100%
        }

        #region Branch Endpoint

        /// <summary>
        /// Asks the platform to hide every product of the configured branch, and returns the
        /// platform's response.
        /// </summary>
        public async Task<Response> HideAllProductsByBranch()
        {
            EnsureEnabled();
            // A BranchId of 0 means no branch is configured, so the call is refused.
            if (BranchId == 0)
            {
                throw new WelnetecException("BranchId is empty");
            }
            // The response is passed back unchanged. ClearMenu awaits this call but does not check
            // the result, so a rejected hide does not stop the deletes.
            return await welnetecClient.HideAllProducts(BranchId);
        }

        #endregion
    }
}
