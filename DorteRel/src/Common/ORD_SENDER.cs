/*
 * Sends order commands from the call center to branch systems over the default SignalR manager and
 * turns each reply into a result enum. Each method resolves the branch code to a product key from
 * the BRANCHES table, then calls SendAndWaitForResponse with a named command and a timeout. A
 * reply carries CommandProcessError and a CommandResult that is read as JSON or as an integer.
 * Most failures are caught and mapped to a status, null or an empty list rather than thrown.
 */
using ZENMETOR.Util;
using Models;
using Models.Enum;
using Newtonsoft.Json;
using RenneRix;
using RenneRix.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DorteRel.Common
{
    public class ORD_SENDER
    {
        /// <summary>
        /// Lowest branch version accepted; CheckBranchByProductKey reports VersionOld below it, for
        /// example for 411068.
        /// </summary>
        public const int MIN_VERSION = 411069;

        public enum ConnectionEnum { Connected, NonConnected, VersionOld }
        public enum StatusEnum { Pending, InProcess, Rejected, Departured, Complated, NotFound, Arival, Cancelled }
        public enum SendOrderEnum { NoItemError, Success, Unknown, NonConnected }
        public enum MappingEnum { NoAction, ToBeSend, Sent, DontSend, Error }

        /// <summary>
        /// Places an order on a branch and returns the outcome with the branch's reply value, which
        /// on success is the first element of the JSON array the branch returns.
        /// </summary>
        public static async Task<Tuple<SendOrderEnum, string>> SendToBranch(string branchCode, Order order, OrderID localID, OrderID remoteID /* for edited orders */, int timeout)
        {
            try
            {
                var client = Initializer.CommonucationCenter.GetDefaultSignalRManager();
                var key = GetProductKeyByBranch(branchCode);
                var productKey = key;
                // The arguments are the order, the call center source type, a null, the remote
                // sale date and check number (blank values become null, so new orders send nulls),
                // and the local sale date joined to the check number, e.g. "A" and "17" give
                // "A17".
                Response res = await client.SendAndWaitForResponse(productKey, new Request()
                {
                    CommandName = "place_order",
                    CommandData = new object[] {
                                                order,
                                                SourceTypeEnum.FromCallCenterServer,
                                                null,
                                                string.IsNullOrWhiteSpace(remoteID?.SaleDate) ? null : remoteID?.SaleDate,
                                                string.IsNullOrWhiteSpace(remoteID?.CheckNo) ? null : remoteID?.CheckNo,
                                                localID.SaleDate + localID.CheckNo
                                                },
                    SourceAddress = "Call Center"
                }, timeout);

                // A processing error on the branch maps to Unknown with an empty string.
                if (res.CommandProcessError)
                    return new Tuple<SendOrderEnum, string>(SendOrderEnum.Unknown, "");


                // if result is -1 that's mean there is an item is not mappable
                if ((res.CommandResult?.ToString() ?? "") == "-1")
                {
                    // This is checked before JSON parsing because "-1" is not a JSON array.
                    return new Tuple<SendOrderEnum, string>(SendOrderEnum.NoItemError, "-1");
                }

                // return remote check number and id
                var values = JsonConvert.DeserializeObject<object[]>((res.CommandResult ?? "").ToString());
                // Only the first array element is used, and formatting it with string.Format turns
                // a null element into an empty string.
                return new Tuple<SendOrderEnum, string>(SendOrderEnum.Success, string.Format("{0}", values[0]));
            }
            catch (OperationCanceledException)
            {
                return new Tuple<SendOrderEnum, string>(SendOrderEnum.NonConnected, "");
            }
            catch (TimeoutException)
            {
                return new Tuple<SendOrderEnum, string>(SendOrderEnum.NonConnected, "");
            }
            catch (Exception ex)
            {
                // Any other failure, including a JSON parse error, returns Unknown with null text,
                // unlike the empty text returned above.
                return new Tuple<SendOrderEnum, string>(SendOrderEnum.Unknown, null);
            }
        }

        public static Task<ConnectionEnum> CheckBranchByBranchCode(string branchCode, int timeout = 10)
        {
            var key = GetProductKeyByBranch(branchCode);
            return CheckBranchByProductKey(key, timeout);

        }

        /// <summary>
        /// Asks the branch for its version; a caller may pass its own SignalR manager in place of
        /// the default one.
        /// </summary>
        public async static Task<ConnectionEnum> CheckBranchByProductKey(string productKey, int timeout = 10,
            SignalRManager outsideSignalRManager = null)
        {
            try
            {
                var signalR = outsideSignalRManager ?? Initializer.CommonucationCenter.GetDefaultSignalRManager();
                Response res = await signalR.SendAndWaitForResponse(productKey, new Request()
                {
                    CommandName = "get_version",
                    SourceAddress = "Call Center"
                }, timeout);

                // Throwing here sends a command error to the catch, which reports NonConnected.
                if (res.CommandProcessError) throw new Exception();
                // A null or non-numeric result also throws into the catch and yields NonConnected.
                if (int.Parse(res.CommandResult.ToString()) < MIN_VERSION)
                    return ConnectionEnum.VersionOld;

                return ConnectionEnum.Connected;
            }
            catch
            {
                return ConnectionEnum.NonConnected;
            }
        }

        /// <summary>
        /// Queries the status of one branch's orders, with the group key as the branch code. It
        /// returns null when the manager or the branch is not connected, when no statuses come
        /// back, or on any exception.
        /// </summary>
        public static async Task<List<KeyValuePair<StatusEnum?, string>>> GetOrdersStatusByBranch(IGrouping<string, StatusOrder> branch, int timeout = 20)
        {
            try
            {
                SignalRManager clinet = Initializer.CommonucationCenter.GetDefaultSignalRManager();

                if (clinet.Connected)
                {
                    var results = new List<KeyValuePair<StatusEnum?, string>>();

                    var productKey = GetProductKeyByBranch(branch.Key);

                    if ( !await clinet.IsUserConnected(productKey))
                    {      
                        return null;
                    }

                    // Each order is identified to the branch by its remote sale date and remote
                    // check number.
                    var checkArr = new List<KeyValuePair<string, string>>();
                    foreach (var order in branch)
                        checkArr.Add(new KeyValuePair<string, string>(order.RemoteSaleDate, (order.RemoteCheckNo)));

                    Response  res = await clinet.SendAndWaitForResponse(productKey, new Request()
                    {
                        CommandName = "get_order_status",
                        CommandData = new object[] { checkArr },
                        SourceAddress = "Call Center"
                    }, timeout);

                    // The reply is a JSON list of status and text pairs, and the status is
                    // nullable.
                    if (!res.CommandProcessError && res.CommandResult != null)
                    {
                        results.AddRange(JsonConvert.DeserializeObject<List<KeyValuePair<StatusEnum?, string>>>((res.CommandResult).ToString()));
                    }

                    if (results.Count > 0)
                        return results;
                    else
                        return null;
                } 
            }
            catch
            {
            }
            return null;
        }

        public static async Task<List<BranchOrders>> GetCompletedOrders(string branch, string from, string to, int timeout = 30)
        {
            try
            {
                SignalRManager clinet = Initializer.CommonucationCenter.GetDefaultSignalRManager();

                // If the default manager is disconnected, the method falls through to an empty
                // list, while a disconnected branch gives null below.
                if (clinet.Connected)
                {
                    var results = new List<BranchOrders>();

                    var productKey = GetProductKeyByBranch(branch);

                    if (!await clinet.IsUserConnected(productKey))
                    {
                        return null;
                    }

                    Response res = await clinet.SendAndWaitForResponse(productKey, new Request()
                    {
                        CommandName = "get_orders_status",
                        CommandData = new object[] { from, to },
                        SourceAddress = "Call Center"
                    }, timeout);

                    // A command error or a null result leaves the list empty instead of returning
                    // null.
                    if (!res.CommandProcessError && res.CommandResult != null)
                    {
                        var result = JsonConvert.DeserializeObject<IEnumerable<OrderCheck>>(res.CommandResult.ToString());
                        results.AddRange(result.Select(m => new BranchOrders()
                        {
                            BranchCode = branch,
                            SaleDate = m.SaleDate,
                            CheckNo = m.CheckNo,
                            OrderSenderStatus = m.OrderSenderStatus
                        }));
                    }

                    return results;
                }
            }
            catch
            {
            }
            // Reached on exceptions and when the manager is disconnected.
            return new List<BranchOrders>();
        }

        static string GetProductKeyByBranch(string branchCode)
        {
            // Single quotes are doubled before the code goes into the SQL literal, and a null code
            // becomes an empty literal.
            return clsDBProcess.DBSelect($"SELECT PRODUCT_KEY FROM BRANCHES WHERE BRANCH_CODE = '{branchCode?.Replace("'", "''")}'", true);
        }

        /// <summary>
        /// Cancels a branch order by its source id with a fixed reason text, waiting up to 30
        /// seconds.
        /// </summary>
        public static async Task<bool> CancelOrder(string branchCode, string sourceID)
        {
            try
            {
                var client = Initializer.CommonucationCenter.GetDefaultSignalRManager();
                var key = GetProductKeyByBranch(branchCode);

                var productKey = key;
                Response res = await client.SendAndWaitForResponse(productKey, new Request()
                {
                    CommandName = "cancel_order_by_sourceid",
                    CommandData = new object[] { sourceID, "Deleted from Source", true },
                    SourceAddress = "Call Center"
                }, timeoutInSecond: 30);

                // This exception is not caught here, so command errors and other failures reach
                // the caller; only cancellation returns false.
                if (res.CommandProcessError)
                    throw new Exception("Command Process Error");

                return true;
            }
            catch (OperationCanceledException)
            {
                return false;
            }
        }
    }
}
