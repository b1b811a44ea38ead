/*
 * Connects the local SQL database with a remote cloud service for stock requests, sale vouchers,
 * customer points, coupons and temporary external orders. Most public methods follow the same
 * order of checks. They may test a CF169 config flag, require a current cloud subscription row in
 * BAS_D, and require activation plus a reachability probe. Then they call a REST_Helper method
 * with an object array that includes ServerKey. REST_Helper replies are read as arrays: element 0
 * holds the payload or success flag, and element 1 holds an error or message code. The sync and
 * delete methods select unsent local rows, send them as one batch, and on success mark those rows
 * with SentCloud or CloudTempDeleted so later runs skip them. Each of those methods holds its own
 * lock object.
 */
using ZENMETOR.Util;
using Models.CloudDTOs;
using Models.CSharp;
using Newtonsoft.Json;
using DorteRel.Helper;
using POPsAuthService.Models;
using NorsaBex.Helper;
using RenneRix;
using RenneRix.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorteRel.Repositories
{
    /// <summary>
    /// All members are static, so the cached ServerKey and the three lock objects are shared by
    /// every caller in the process.
    /// </summary>
    public class CloudRepository : BaseRepository
    {
        /// <summary>
        /// Backing cache for ServerKey. A null or blank value makes the getter look the key up
        /// again on the next access.
        /// </summary>
        private static string serverKey;
        /// <summary>
        /// Product key sent with every cloud call. On first access it is read from the local
        /// registration info. On a machine that is not the device server, it is then replaced by
        /// the key the server returns over the socket service, so clients send the server's key.
        /// </summary>
        public static string ServerKey
        {
            get
            {
                // A failed remote lookup below throws after serverKey already holds the local key.
                // If that local key was not blank, later accesses return it without asking the
                // server again.
                if (string.IsNullOrWhiteSpace(serverKey))
                {
                    RegInfo regInfo = ActiviationHelper.GetInfo(true);
                    serverKey = regInfo?.Product_Key;
                    if (!clsUtil.IsDeviceServer())
                    {
                        // The configured address may carry a SQL instance suffix, and only the
                        // part before the backslash is kept, e.g. HOST\SQLEXPRESS becomes HOST.
                        string _ip = Initializer.Config.DpIP?.Split('\\')?[0]?.ToString();
                        // When the config has no address, the DBIP entry of the DB section in the
                        // ini file is used instead.
                        if (string.IsNullOrWhiteSpace(_ip))
                            _ip = clsUtil.readini("DB", "DBIP")?.Split('\\')?[0]?.ToString();
                        // IPAddress.Parse needs a literal IP address here. Task.Run plus the
                        // blocking Result read below keep this synchronous getter waiting until
                        // the socket reply arrives.
                        var x = Task.Run(async () => await Initializer.CommonucationCenter.GetSocketManagerForPOPsService().SendAndWaitForResponse(IPAddress.Parse(_ip), new Request("get_reginfo")));
                        // A null reply or a reported processing error throws with message 7664,
                        // and that exception reaches whichever cloud method was reading ServerKey.
                        if (x.Result != null && !x.Result.CommandProcessError)
                        {
                            // The server's reply carries RegInfo as JSON, and its Product_Key
                            // overwrites the key read locally.
                            regInfo = JsonConvert.DeserializeObject<RegInfo>(x.Result.CommandResult?.ToString());
                            serverKey = regInfo?.Product_Key;
                        }
                        else throw new NullReferenceException(clsConfig.getmsg("7664"));
                    }
                }
                return serverKey;
            }
        }

        /// <summary>
        /// Flag 4 of the CF169 config value. SyncCustomerPoints, SyncToCloud and
        /// DeleteTempOrdersPoints read this same flag directly rather than through this property.
        /// </summary>
        public static bool ManageCustomerPointsOnline => clsConfig.codevals("CF169", 4).ToBool();
        /// <summary>
        /// Flag 2 of the CF169 config value. CheckCoupon returns null without any lookup when it is
        /// off.
        /// </summary>
        public static bool ManageCouponsOnline => clsConfig.codevals("CF169", 2).ToBool();


        /// <summary>
        /// Three separate locks mean point upload, cloud-to-local sync and temp-order deletion can
        /// overlap with each other, while each one is serialized against itself.
        /// </summary>
        private static readonly object _lockSync = new object();
        private static readonly object _syncCloudLock = new object();
        private static readonly object _lockDel = new object();

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. it's becomes
        /// it''s. A null input stays null, and string concatenation then inserts nothing between
        /// the quotes.
        /// </summary>
        private static string SqlText(string value) => value?.Replace("'", "''");


        #region Stock Management

        /// <summary>
        /// Sends stock request to cloud server
        /// </summary>
        /// <param name="automatically">If true, uses automatic system stock estimation, otherwise uses passed request manually</param>
        /// <param name="request">If if automatic parameter is false, must pass request Object</param>
        /// <returns></returns>
        public static bool SendStockRequest(bool automatically, Models.StockRequest request = null)
        {
            // Set only inside SendRequest. It stays false when automatic mode finds nothing to
            // order, or when manual mode gets a null request.
            bool sent = false;
            // Local function shared by both modes. It reads back the header and detail rows of one
            // stored request into a two-table DataSet and posts them with ServerKey, so the rows
            // must already be inserted when it runs.
            void SendRequest(string requestDate, string requestNo)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT H.*,dbo.F_GETEMPNAME(H.RegEmp) RequestedBy ");
                sb.AppendLine("FROM StockRequestH H");
                sb.AppendLine("WHERE H.HDATE='" + SqlText(requestDate) + "' AND H.RequestNo='" + SqlText(requestNo) + "'");
                sb.AppendLine();
                sb.AppendLine("SELECT D.*, I.NAME1 FROM StockRequestD D");
                sb.AppendLine("INNER JOIN ITEM I ON I.ITEM_CODE=D.ItemCode");
                sb.AppendLine("WHERE D.HDATE='" + SqlText(requestDate) + "' AND D.RequestNo='" + SqlText(requestNo) + "'");
                DataSet dsExp = new DataSet();
                // A nonzero DBSelect return counts as failure. On success dsExp holds the header,
                // with the requesting employee's name, as its first table and the items, with
                // their names, as its second.
                if (clsDBProcess.DBSelect(sb.ToString(), dsExp) != 0)
                    throw new Exception(clsConfig.getmsg(7667));

                // Both the activation mode check and the reachability probe (timeout argument
                // 15000) must pass, otherwise message 7665 is thrown. The local request rows
                // already exist by this point.
                if (ActiviationHelper.IsFullOrDemoOrBeta() && ActiviationHelper.IsInternetConnected("cloud-server.example", 15000))
                {
                    var result = REST_Helper.SendStockRequestToCloud(new object[] { dsExp, ServerKey });
                    // Element 0 is the success flag and element 1 the error code passed to getmsg.
                    // A rejected send throws rather than returning false.
                    sent = (bool)result[0];
                    string errMsg = result[1]?.ToString();
                    if (!sent)
                        throw new Exception(clsConfig.getmsg(errMsg));
                }
                else
                    throw new NullReferenceException(clsConfig.getmsg("7665"));
            }

            // Subscription check shared by most cloud methods: it needs a CF/169 BAS_D row with
            // FILED18 equal to 1 and FILED17 later than the server's current time. A missing or
            // expired row stops with message 7668 before anything is written locally.
            DataTable dtCloudSetting = new DataTable();
            clsDBProcess.DBSelect("SELECT FILED18 HasCloud, FILED17 ExpiryDate FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='169' AND FILED17>GETDATE() AND FILED18=1", dtCloudSetting);
            if (dtCloudSetting.Rows.Count == 0)
                throw new Exception(clsConfig.getmsg(7668));

            if (automatically)
            {
                // Automatic mode takes its lines from the auto purchase-order report. An empty
                // report creates no header and the method returns false.
                var list = ReportsRepository.REP_AUTOPURCHASEORDER();
                if (list.Rows.Count > 0)
                {
                    // The returned key is the request date followed by the request number:
                    // characters 0 to 7 are the date and characters 8 to 11 the number, so the key
                    // must be at least 12 characters long.
                    var hKeys = InventoryRepository.InsertStockRequestHeader();
                    string reqDate = hKeys.Substring(0, 8);
                    string reqNo = hKeys.Substring(8, 4);
                    foreach (DataRow row in list.Rows)
                    {
                        // Quantity is stored as text with the unit name appended when one exists,
                        // e.g. 12 with unit name Box gives "12 Box", and a blank unit name gives
                        // just "12".
                        string qty = clsUtil.str2float(row["AUTO_ORDQTY"]) + (!string.IsNullOrEmpty(row["UnitName"].ToString()) ? (" " + row["UnitName"].ToString()) : "");
                        InventoryRepository.InsertStockRequestItem(reqDate, reqNo, row["ITEM_CODE"].ToString(), qty, row["UNIT"].ToString());
                    }
                    SendRequest(reqDate, reqNo);
                }
            }
            else if (request != null)
            {
                //save stock request to local db
                InventoryRepository.InsertStockRequestWithDetails(request);
                // Hdate and Hno must match the keys InsertStockRequestWithDetails stored, because
                // SendRequest reads the rows back by them.
                SendRequest(request.Hdate, request.Hno);
            }
            // Failures surface as exceptions, not as false. False here only means no request was
            // built to send.
            return sent;
        }


        #endregion




        #region Voucher Management


        /// <summary>
        /// Inserts voucher in Cloud
        /// </summary>
        /// <param name="voucherNo">Voucher No</param>
        public static void InsertVoucherInCloud(string voucherNo)
        {
            // Stays null unless the cloud branch is reached, so the finally block closes it only
            // when it was shown.
            F_BAS_WAIT baswait = null;
            try
            {
                // CF169 flag 3 turns on cloud vouchers. When it is off this method does nothing at
                // all.
                if (clsConfig.codevals("CF169", 3).ToBool())
                {
                    DataTable dtCloudSetting = new DataTable();
                    clsDBProcess.DBSelect("SELECT FILED18 HasCloud, FILED17 ExpiryDate FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='169' AND FILED17>GETDATE() AND FILED18=1", dtCloudSetting);
                    if (dtCloudSetting.Rows.Count == 0)
                        throw new Exception(clsConfig.getmsg(7668));

                    if (ActiviationHelper.IsFullOrDemoOrBeta() && ActiviationHelper.IsInternetConnected("cloud-server.example", 15000))
                    {
                        baswait = new F_BAS_WAIT();
                        baswait.FN_Show();
                        DataTable dtVoucher = new DataTable();
                        // Only ORDER_VOUCHER rows with this RefNo are sent. When there is no
                        // match, nothing is sent and no error is raised.
                        clsDBProcess.DBSelect("SELECT * FROM ORDER_VOUCHER WHERE RefNo='" + SqlText(voucherNo) +"'", dtVoucher);
                        if (dtVoucher.Rows.Count > 0)
                        {
                            var result = REST_Helper.InsertVoucherCloud(new object[] { dtVoucher, ServerKey });
                            bool sent = (bool)result[0];
                            string errMsg = result[1]?.ToString();
                            if (!sent)
                                throw new Exception(clsConfig.getmsg(errMsg));
                        }
                    }
                    else
                        throw new Exception(clsConfig.getmsg("7665"));
                }
            }
            catch
            {
                // Every exception, including those thrown above with their own message codes, is
                // replaced here, so callers only ever see message 7678.
                throw new Exception(clsConfig.getmsg(7678));
            }
            finally
            {
                // Also runs when the catch rethrows, so the F_BAS_WAIT instance is closed whether
                // the call succeeded or failed.
                if (baswait != null) { baswait.Close(); baswait.Dispose(); }
            }
        }

        /// <summary>
        /// Gets Order Voucher from Cloud
        /// </summary>
        /// <param name="voucherNo">Voucher No</param>
        /// <returns>Order Voucher DTO</returns>
        public static Models.SaleVoucher GetVoucher(string voucherNo)
        {
            // A null return means neither path found the voucher.
            Models.SaleVoucher voucher = null;
            F_BAS_WAIT baswait = null;
            try
            {
                if (clsConfig.codevals("CF169", 3).ToBool())
                {
                    DataTable dtCloudSetting = new DataTable();
                    clsDBProcess.DBSelect("SELECT FILED18 HasCloud, FILED17 ExpiryDate FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='169' AND FILED17>GETDATE() AND FILED18=1", dtCloudSetting);
                    if (dtCloudSetting.Rows.Count == 0)
                        throw new Exception(clsConfig.getmsg(7668));
                    if (ActiviationHelper.IsFullOrDemoOrBeta() && ActiviationHelper.IsInternetConnected("cloud-server.example", 15000))
                    {
                        baswait = new F_BAS_WAIT();
                        baswait.FN_Show();
                        var result = REST_Helper.CheckVoucherCloud(new object[] { voucherNo, ServerKey });
                        // Element 0 is the voucher as JSON, and a blank payload gives null. A
                        // non-blank element 1 counts as an error even when a voucher was decoded.
                        voucher = !string.IsNullOrWhiteSpace(result[0]?.ToString()) ? JsonConvert.DeserializeObject<Models.SaleVoucher>(result[0]?.ToString()) : null;
                        string errMsg = result[1]?.ToString();
                        if (!string.IsNullOrWhiteSpace(errMsg))
                            throw new Exception(clsConfig.getmsg(errMsg));
                    }
                    else
                        throw new Exception(clsConfig.getmsg("7665"));
                }
                else
                {
                    // Local path, used when flag 3 is off. It reads amount, state and expiry from
                    // SALE_VOUCHER, and only the first matching row is used.
                    DataTable dtVoucher = new DataTable();
                    StringBuilder sbSql = new StringBuilder();
                    sbSql.AppendLine("SELECT VoucherAmt, [State], ExpiryDate FROM SALE_VOUCHER WHERE RefNo='" + SqlText(voucherNo) + "' ");
                    clsDBProcess.DBSelect(sbSql.ToString(), dtVoucher);
                    if (dtVoucher.Rows.Count > 0)
                    {
                        voucher = new Models.SaleVoucher();
                        voucher.Amount = clsUtil.str2float(dtVoucher.Rows[0]["VoucherAmt"]);
                        voucher.State = dtVoucher.Rows[0]["State"].ToString();
                        voucher.VoucherNo = voucherNo;
                        // ExpiryDate is converted to its string form before str2datetime parses
                        // it.
                        voucher.ExpiryDate = clsUtil.str2datetime(dtVoucher.Rows[0]["ExpiryDate"].ToString());
                    }
                }
                return voucher;
            }
            catch
            {
                // As in InsertVoucherInCloud, all failures become message 7678.
                throw new Exception(clsConfig.getmsg(7678));
            }
            finally
            {
                if (baswait != null) { baswait.Close(); baswait.Dispose(); }
            }
        }

        /// <summary>
        /// Updates voucher status
        /// </summary>
        /// <param name="voucherNo">Voucher No</param>
        /// <param name="status">Status</param>
        /// <param name="checkLink">Check Link</param>
        public static void UpdateVoucherStatus(string voucherNo, string status, string checkLink)
        {
            F_BAS_WAIT baswait = null;
            try
            {
                // In cloud mode, status and checkLink are sent exactly as given. In local mode
                // both are ignored and the state is always set to VoucherStatusEnum.Used.
                if (clsConfig.codevals("CF169", 3).ToBool())
                {
                    DataTable dtCloudSetting = new DataTable();
                    clsDBProcess.DBSelect("SELECT FILED18 HasCloud, FILED17 ExpiryDate FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='169' AND FILED17>GETDATE() AND FILED18=1", dtCloudSetting);
                    if (dtCloudSetting.Rows.Count == 0)
                        throw new Exception(clsConfig.getmsg(7668));
                    if (ActiviationHelper.IsFullOrDemoOrBeta() && ActiviationHelper.IsInternetConnected("cloud-server.example", 15000))
                    {
                        baswait = new F_BAS_WAIT();
                        baswait.FN_Show();
                        var result = REST_Helper.UpdateVoucherOnline(new object[] { voucherNo, ServerKey, status, checkLink });
                        bool sent = (bool)result[0];
                        // Element 1 is parsed here as an integer message code, while
                        // InsertVoucherInCloud passes it to getmsg as text.
                        int errMsg = clsUtil.str2int32(result[1]);
                        if (!sent)
                            throw new Exception(clsConfig.getmsg(errMsg));
                    }
                    else
                        throw new Exception(clsConfig.getmsg("7665"));
                }
                else
                    clsDBProcess.DBExec("UPDATE SALE_VOUCHER SET [State] = '" + ((int)Models.Enum.VoucherStatusEnum.Used).ToString() + "' WHERE RefNo='" + SqlText(voucherNo) + "'");
            }
            catch
            {
                throw new Exception(clsConfig.getmsg(7678));
            }
            finally
            {
                // The F_BAS_WAIT instance exists only if the cloud call was reached, and it is
                // closed even when an exception is being rethrown.
                if (baswait != null) 
                { 
                    baswait.Close(); 
                    baswait.Dispose(); 
                }
            }
        }

        /// <summary>
        /// Disables Voucher
        /// </summary>
        /// <param name="voucherNo">Voucher No</param>
        /// <param name="status">Status</param>
        public static void DisableVoucher(string voucherNo, string status)
        {
            try
            {
                // A blank voucherNo skips the cloud branch even when flag 3 is on, and falls
                // through to the local UPDATE, which then matches RefNo against an empty literal.
                bool cloudVoucherEnabled = clsConfig.codevals("CF169", 3).ToBool();
                if (!string.IsNullOrWhiteSpace(voucherNo) && cloudVoucherEnabled)
                {
                    DataTable dtCloudSetting = new DataTable();
                    clsDBProcess.DBSelect("SELECT FILED18 HasCloud, FILED17 ExpiryDate FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='169' AND FILED17>GETDATE() AND FILED18=1", dtCloudSetting);
                    if (dtCloudSetting.Rows.Count == 0)
                        throw new Exception(clsConfig.getmsg(7668));

                    if (ActiviationHelper.IsFullOrDemoOrBeta() && ActiviationHelper.IsInternetConnected("cloud-server.example", 15000))
                    {
                        // The argument order here is number, key, status. UpdateVoucherStatus
                        // passes number, key, status, link to the same helper.
                        var result = REST_Helper.UpdateVoucherOnline(new object[] { voucherNo, ServerKey, status });
                        bool sent = (bool)result[0];
                        int errMsg = clsUtil.str2int32(result[1]);
                        if (!sent)
                            throw new Exception(clsConfig.getmsg(errMsg));
                    }
                    else
                        throw new Exception(clsConfig.getmsg("7665"));
                }
                else
                    clsDBProcess.DBExec("UPDATE SALE_VOUCHER SET [State] = '" + ((int)Models.Enum.VoucherStatusEnum.Deleted).ToString() + "' WHERE RefNo='" + SqlText(voucherNo) + "'");
            }
            catch
            {
                // All failures become message 7678, as in the other voucher methods.
                throw new Exception(clsConfig.getmsg(7678));
            }
        }


        #endregion




        #region Customer Club Management


        /// <summary>
        /// Gets amount Amount of points customer have in POPs cloud
        /// </summary>
        /// <param name="customerCode">Customer Code</param>
        /// <returns>POINT SYSTEM</returns>
        public static DataTable GetCustomerPoints(string customerCode, bool showPleaseWait = true)
        {
            F_BAS_WAIT baswait = null;
            DataTable dtCustomer = new DataTable();
            DataTable dtPoints = null;

            // The customer lookup runs outside the try block, so errors from it are not mapped to
            // message 7688.
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT C.CUSTOMER_CODE, C.LASTNAME, C.PHONE, C.MOBILE, C.CUSTOMER_CARD, B.[NAME] AS GroupName");
            sbSql.AppendLine("FROM CUSTOMER C");
            // Customer groups are stored as BASH_CODE followed by BASD_CODE, so the join
            // concatenates them, e.g. BASH_CODE CG with BASD_CODE 3 matches CUSTOMER_GROUP CG3.
            sbSql.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=C.CUSTOMER_GROUP");
            sbSql.AppendLine("WHERE CUSTOMER_CODE='" + SqlText(customerCode) + "'");
            clsDBProcess.DBSelect(sbSql.ToString(), dtCustomer);

            try
            {
                DataTable dtCloudSetting = new DataTable();
                clsDBProcess.DBSelect("SELECT FILED18 HasCloud, FILED17 ExpiryDate FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='169' AND FILED17>GETDATE() AND FILED18=1", dtCloudSetting);
                if (dtCloudSetting.Rows.Count == 0)
                    throw new Exception(clsConfig.getmsg(7668));

                if (ActiviationHelper.IsFullOrDemoOrBeta() && ActiviationHelper.IsInternetConnected("cloud-server.example", 15000))
                {
                    // Passing showPleaseWait as false lets callers skip the F_BAS_WAIT display.
                    if (showPleaseWait)
                    {
                        baswait = new F_BAS_WAIT();
                        baswait.FN_Show();
                    }

                    var result = REST_Helper.GetCustomerPointsCloud(new object[] { dtCustomer, ServerKey });
                   
                    // Element 0 is a JSON-serialized DataTable, and null yields an empty table. An
                    // element 1 code above zero means an error, and zero means success.
                    dtPoints = result[0] != null ? JsonConvert.DeserializeObject<DataTable>(result[0]?.ToString()) : new DataTable();
                    int errMsg = clsUtil.str2int32(result[1]);
                    if (errMsg > 0)
                        throw new Exception(clsConfig.getmsg(errMsg));
                }
                else
                    throw new Exception(clsConfig.getmsg("7665"));
            }
            catch(Exception ex)
            {
                // Every failure, including the subscription and reachability errors above, reaches
                // the caller as message 7688.
                throw new Exception(clsConfig.getmsg(7688));
            }
            finally
            {
                if (baswait != null) 
                { 
                    baswait.Close(); 
                    baswait.Dispose(); 
                }
            }

            // Reached only on success, because every failure path throws first.
            return dtPoints;
        }

        /// <summary>
        /// Get All Customers Points Balance from POPs cloud
        /// </summary>
        /// <returns>Collection of Customer Point objects</returns>
        public static List<Models.CustomerPoint> GetAllCustomersPoints()
        {
            F_BAS_WAIT baswait = null;
            // Starts empty, so a reply with no rows returns an empty list rather than null.
            List<Models.CustomerPoint> listPoints = new List<Models.CustomerPoint>();
            try
            {
                DataTable dtCloudSetting = new DataTable();
                clsDBProcess.DBSelect("SELECT FILED18 HasCloud, FILED17 ExpiryDate FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='169' AND FILED17>GETDATE() AND FILED18=1", dtCloudSetting);
               
                if (dtCloudSetting.Rows.Count == 0)
                    throw new Exception(clsConfig.getmsg(7668));

                if (ActiviationHelper.IsFullOrDemoOrBeta() && ActiviationHelper.IsInternetConnected("cloud-server.example", 15000))
                {
                    // The request carries only ServerKey, with no customer filter, so the reply
                    // covers every customer the cloud holds for this key.
                    var result = REST_Helper.GetAllCustomersPointsCloud(new object[] { ServerKey });
                    DataTable dtPoints = result[0] != null ? JsonConvert.DeserializeObject<DataTable>(result[0]?.ToString()) : new DataTable();
                    // Each row needs Name, Phone, Mobile and Points columns. Rows are copied
                    // before element 1 is checked, but an error code still throws and the list is
                    // not returned.
                    foreach (DataRow row in dtPoints.Rows)
                    {
                        listPoints.Add(new Models.CustomerPoint
                        {
                            Name = row["Name"]?.ToString(),
                            Phone = row["Phone"]?.ToString(),
                            Mobile = row["Mobile"]?.ToString(),
                            Points = clsUtil.str2float(row["Points"])
                        });
                    }
                    int errMsg = clsUtil.str2int32(result[1]);
                    if(errMsg > 0)
                        throw new Exception(clsConfig.getmsg(errMsg));
                }
                else
                    throw new Exception(clsConfig.getmsg("7665"));
            }
            catch(Exception ex)
            {
                throw new Exception(clsConfig.getmsg(7688));
            }
            finally
            {
                if (baswait != null) 
                { 
                    baswait.Close(); 
                    baswait.Dispose(); 
                }
            }

            return listPoints;
        }

        /// <summary>
        /// Sends customer point transactions to pops cloud
        /// </summary>
        /// <param name="dt">Customer Point DataTable</param>
        /// <returns>True if successfully applied on POPs cloud</returns>
        public static bool SendCustomerPoints(DataTable dt)
        {
            bool result = false;
            try
            {
                // No subscription row or config flag is checked here. Only activation and
                // reachability gate the call, and any exception is caught, so false covers gated,
                // rejected and failed sends alike.
                if (ActiviationHelper.IsFullOrDemoOrBeta() && ActiviationHelper.IsInternetConnected("cloud-server.example", 15000))
                {
                    // Returns whatever ApplyCustomerPoints reports. SyncCustomerPoints marks rows
                    // as sent only when this is true.
                    result = REST_Helper.ApplyCustomerPoints(new object[] { dt, ServerKey });
                }
            }
            catch (Exception ex)
            {
            }

            return result;
        }

        /// <summary>
        /// Sends coupon storage notes to pops cloud
        /// </summary>
        /// <param name="dt">Coupons DataTable</param>
        /// <returns>True if successfully applied on POPs cloud, false otherwise</returns>
        public static bool SendCouponsNotes(DataTable dt)
        {
            bool result = false;
            try
            {
                // Same contract as SendCustomerPoints, for coupon notes: false when gated out,
                // rejected or failing.
                if (ActiviationHelper.IsFullOrDemoOrBeta() && ActiviationHelper.IsInternetConnected("cloud-server.example", 15000))
                {
                    result = REST_Helper.InsertCouponsNotes(new object[] { dt, ServerKey });
                }
            }
            catch (Exception ex)
            {
            }

            return result;
        }

        /// <summary>
        /// Sends coupon return notes to pops cloud
        /// </summary>
        /// <param name="dt">Coupons DataTable</param>
        /// <returns>True if successfully applied on POPs cloud, false otherwise</returns>
        public static bool SendCouponsReturns(DataTable dt)
        {
            bool result = false;
            try
            {
                // Same contract as SendCustomerPoints, for coupon returns.
                if (ActiviationHelper.IsFullOrDemoOrBeta() && ActiviationHelper.IsInternetConnected("cloud-server.example", 15000))
                {
                    result = REST_Helper.ReturnCoupons(new object[] { dt, ServerKey });
                }
            }
            catch (Exception ex)
            {
            }

            return result;
        }

        #endregion


        #region Sync Customer Points To POPS Cloud Server


        /// <summary>
        /// Uploads unsent point movements and unsent customers to the cloud in one batch, then
        /// marks them as sent. Holding _lockSync stops two overlapping runs from sending the same
        /// rows before either has marked them.
        /// </summary>
        public static void SyncCustomerPoints()
        {
            lock (_lockSync)
            {
                try
                {
                    if (clsConfig.codevals("CF169", 4).ToBool())
                    {
                        StringBuilder sbSql = new StringBuilder();
                        sbSql.AppendLine("SELECT P.CUSTOMER_CODE, C.LASTNAME, C.PHONE, C.MOBILE, B.[NAME] GroupName");
                        // CheckNo is the first 8 characters of CHECK_LINK, a dash, then its last
                        // 5, e.g. ABCDEFGH12345 becomes ABCDEFGH-12345.
                        sbSql.AppendLine(", LEFT(H.CHECK_LINK,8) + '-' + RIGHT(H.CHECK_LINK,5) CheckNo, P.USEPOINT");
                        sbSql.AppendLine(", P.ADDPOINT, P.APPLYDATE, H.TAMT OrderAmount, P.PENO, P.PEGU, C.CUSTOMER_CARD");
                        sbSql.AppendLine("FROM CUSTOMER_POINT P");
                        // A point row is linked to its sale through PENO, which equals HDATE
                        // followed by HNO.
                        sbSql.AppendLine("INNER JOIN SALE_H H ON H.HDATE+H.HNO=P.PENO");
                        sbSql.AppendLine("INNER JOIN CUSTOMER C ON C.CUSTOMER_CODE=P.CUSTOMER_CODE");
                        sbSql.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=C.CUSTOMER_GROUP");
                        // The first branch takes unsent point rows with PEGU 0 that used or earned
                        // points. The second branch takes every unsent customer with empty point
                        // columns, so new customers reach the cloud even without any points.
                        sbSql.AppendLine("WHERE P.PEGU=0 AND ISNULL(P.SentCloud, 0)=0 AND (P.USEPOINT>0 OR P.ADDPOINT>0)");
                        sbSql.AppendLine("UNION ALL");
                        sbSql.AppendLine("SELECT C.CUSTOMER_CODE, C.LASTNAME, C.PHONE, C.MOBILE, B.[NAME] GroupName");
                        sbSql.AppendLine(", NULL CheckNo, NULL USEPOINT");
                        sbSql.AppendLine(", 0 AS ADDPOINT, NULL, NULL OrderAmount, NULL PENO, NULL PEGU, C.CUSTOMER_CARD");
                        sbSql.AppendLine("FROM CUSTOMER C");
                        sbSql.AppendLine("LEFT JOIN BAS_D B ON B.BASH_CODE+CONVERT(varchar,B.BASD_CODE)=C.CUSTOMER_GROUP");
                        sbSql.AppendLine("WHERE ISNULL(SentCloud, 0)=0");

                        DataTable dt = new DataTable();
                        clsDBProcess.DBSelect(sbSql.ToString(), dt);

                        // Both kinds of rows share one DataTable and are sent together in a single
                        // call.
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            sbSql.Clear();
                            if (SendCustomerPoints(dt))
                            {
                                // Customer-only rows have null PEGU and PENO, which become empty
                                // literals in the first UPDATE. The second UPDATE is what marks
                                // those customers.
                                foreach (DataRow row in dt.Rows)
                                {
                                    sbSql.AppendLine("UPDATE CUSTOMER_POINT SET SentCloud=1");
                                    sbSql.AppendLine("WHERE CUSTOMER_CODE='" + SqlText(row["CUSTOMER_CODE"]?.ToString()) + "' AND PEGU='" + SqlText(row["PEGU"]?.ToString()) + "' AND PENO='" + SqlText(row["PENO"]?.ToString()) + "'");
                                    sbSql.AppendLine(); //next row
                                    sbSql.AppendLine("UPDATE CUSTOMER SET SentCloud=1");
                                    sbSql.AppendLine("WHERE CUSTOMER_CODE='" + SqlText(row["CUSTOMER_CODE"]?.ToString()) + "'");
                                }

                                // All statements run as one batch. If the send failed, nothing is
                                // marked and the same rows are selected again on the next run.
                                if (!string.IsNullOrWhiteSpace(sbSql.ToString()))
                                    clsDBProcess.DBExec(sbSql.ToString());
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    //Log error
                    clsUtil.writeerrlog("Error Sending Customer Points to POPs Cloud" + Environment.NewLine + ex.ToString());
                }
            }
        }
        /// <summary>
        /// Pulls point balances from the cloud and overwrites the local USEPOINT of every customer
        /// whose phone matches and whose integer balance differs.
        /// </summary>
        public static void SyncToCloud()
        {
            lock (_syncCloudLock)
            {
                try
                {
                    if (clsConfig.codevals("CF169", 4).ToBool())
                    {
                        // Fetched before the local query. If it throws, the catch logs the error
                        // and no local row changes.
                        DataTable dtCloudPoints = REST_Helper.GetCloudCustomerPoints(new POPsData { productKey = ServerKey });

                        StringBuilder sbSql = new StringBuilder();
                        sbSql.AppendLine("SELECT PHONE,USEPOINT FROM CUSTOMER WHERE PHONE IS NOT NULL AND PHONE <> ''");

                        DataTable dtLocal = new DataTable();
                        clsDBProcess.DBSelect(sbSql.ToString(), dtLocal);

                        // Every local customer is compared with every cloud row, so the work grows
                        // with local count times cloud count. Matching uses the exact phone
                        // string.
                        foreach (DataRow localRow in dtLocal.Rows)
                        {
                            string localPhone = localRow["PHONE"].ToString();
                            string localPoints = localRow["USEPOINT"].ToString();

                            foreach (DataRow cloudRow in dtCloudPoints.Rows)
                            {
                                string cloudPhone = cloudRow["PHONE"].ToString();
                                string cloudPoints = cloudRow["Balance"].ToString();
                                // Both balances go through str2int32 before comparing, e.g. local
                                // 10 and cloud 12 differ and trigger an update, while the stored
                                // value is the cloud text as received.
                                if (localPhone == cloudPhone && clsUtil.str2int32(localPoints) != clsUtil.str2int32(cloudPoints))
                                {
                                    StringBuilder updateQuery = new StringBuilder();
                                    updateQuery.AppendLine($"UPDATE customer SET USEPOINT = '{SqlText(cloudPoints)}' WHERE PHONE = '{SqlText(cloudPhone)}'");
                                    // One statement is sent per matching pair, and it updates
                                    // every local customer with that phone.
                                    clsDBProcess.DBSelect(updateQuery.ToString());
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    //Log error
                    clsUtil.writeerrlog("Error Sending Customer Points to POPs Cloud" + Environment.NewLine + ex.ToString());
                }
            }
        }

        #endregion


        #region Delete Temp Orders POPS Cloud Server
        /// <summary>
        /// Asks the cloud to delete its temporary copies of orders that came from external sources,
        /// then flags the local sale and cancelled-order rows so they are not sent again.
        /// </summary>
        public static void DeleteTempOrdersPoints()
        {
            lock (_lockDel)
            {
                try
                {
                    if (clsConfig.codevals("CF169", 4).ToBool())
                    {
                        StringBuilder sbSql = new StringBuilder();
                        sbSql.AppendLine("SELECT HDATE, HNO, SOURCE_TYPE, SOURCE_INVOICE_ID, 'SALE_H' AS TableName");
                        sbSql.AppendLine("FROM SALE_H");
                        // Only orders whose SOURCE_TYPE differs from SourceTypeEnum.Self qualify,
                        // and the enum's integer is written straight into the SQL.
                        sbSql.AppendLine($"WHERE SOURCE_TYPE != {(int)Models.Enum.SourceTypeEnum.Self} AND ISNULL(CloudTempDeleted, 0) = 0");
                        sbSql.AppendLine("UNION ALL");
                        // UNION ALL keeps the first branch's column names, so SALEDATE and
                        // CHECK_NO are read below as HDATE and HNO.
                        sbSql.AppendLine("SELECT SALEDATE, CHECK_NO, SOURCE_TYPE, SOURCE_INVOICE_ID, 'ORDER_H_CANCELED' AS TableName");
                        sbSql.AppendLine("FROM ORDER_H_CANCELED");
                        sbSql.AppendLine($"WHERE ISNULL(CloudTempDeleted, 0)=0 AND SOURCE_TYPE != {(int)Models.Enum.SourceTypeEnum.Self}");
                        sbSql.AppendLine();

                        DataTable dt = new DataTable();
                        clsDBProcess.DBSelect(sbSql.ToString(), dt);
                        sbSql.Clear();
                        List<DeleteTempOrder> deletes = new List<DeleteTempOrder>();
                        // Reading ServerKey once before the loop keeps its possible server lookup
                        // out of the per-row work.
                        string serverKey = ServerKey;
                        foreach (DataRow row in dt.Rows)
                        {
                            deletes.Add(new DeleteTempOrder
                            {
                                TokenId = serverKey,
                                OrderId = row["SOURCE_INVOICE_ID"]?.ToString(),
                                SourceType = clsUtil.str2int32(row["SOURCE_TYPE"])
                            });
                        }
                        // All orders go in one call. Success flags every selected row and failure
                        // flags none, so a failed batch is retried in full on the next run.
                        if (deletes.Count > 0 && DeleteTempOrders(deletes))
                        {
                            foreach (DataRow row in dt.Rows)
                            {
                                // TableName picks the table and key columns that receive the flag,
                                // and ToLower makes the comparison case-insensitive.
                                if (row["TableName"]?.ToString()?.ToLower() == "sale_h")
                                {
                                    sbSql.AppendLine("UPDATE SALE_H SET CloudTempDeleted=1");
                                    sbSql.AppendLine("WHERE HDATE='" + SqlText(row["HDATE"]?.ToString()) + "' AND HNO='" + SqlText(row["HNO"]?.ToString()) + "'");
                                }
                                else if (row["TableName"]?.ToString()?.ToLower() == "order_h_canceled")
                                {
                                    sbSql.AppendLine("UPDATE ORDER_H_CANCELED SET CloudTempDeleted=1");
                                    sbSql.AppendLine("WHERE SALEDATE='" + SqlText(row["HDATE"]?.ToString()) + "' AND CHECK_NO='" + SqlText(row["HNO"]?.ToString()) + "'");
                                }
                            }
                            if (!string.IsNullOrWhiteSpace(sbSql.ToString()))
                                clsDBProcess.DBExec(sbSql.ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    //Log error
                    clsUtil.writeerrlog("Error Deleting Temporary Customer Orders in POPs Cloud" + Environment.NewLine + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Deletes Temporary Customer Orders in POPs Cloud Server
        /// </summary>
        /// <param name="data">Collection of Delete Temp Order objects</param>
        /// <returns>True if Deleted from Cloud, otherwise false</returns>
        private static bool DeleteTempOrders(IEnumerable<DeleteTempOrder> data)
        {
            bool result = false;
            try
            {
                // Same gating and exception handling as SendCustomerPoints. Each item carries the
                // key in its TokenId instead of a separate argument.
                if (ActiviationHelper.IsFullOrDemoOrBeta() && ActiviationHelper.IsInternetConnected("cloud-server.example", 15000))
                {
                    result = REST_Helper.DeleteTempCustomerOrders(data);
                }
            }
            catch (Exception ex)
            {
            }

            return result;
        }



        #endregion

        #region Coupons Management

        /// <summary>
        /// Checks if coupon is valid on POPS CLOUD
        /// </summary>
        /// <param name="couponNo">Coupon No.</param>
        /// <param name="showMessage">Show Error Message Dialog</param>
        /// <returns></returns>
        public static Models.Coupons CheckCoupon(string couponNo, bool showMessage = false)
        {
            // When online coupons are off, this returns null without any lookup.
            if (ManageCouponsOnline)
            {
                DataTable dtCloudSetting = new DataTable();
                clsDBProcess.DBSelect("SELECT FILED18 HasCloud, FILED17 ExpiryDate FROM BAS_D WHERE BASH_CODE='CF' AND BASD_CODE='169' AND FILED17>GETDATE() AND FILED18=1", dtCloudSetting);
                // Without a current subscription row, message 7668 is shown as a dialog when
                // showMessage is true, or written to the info log otherwise, and the method
                // returns null instead of throwing.
                if (dtCloudSetting.Rows.Count == 0)
                {
                    if (showMessage)
                        Util.ShowMessageDialog(7668);
                    else
                        clsUtil.writeinfolog("Cloud not check coupon online" + Environment.NewLine + clsConfig.getmsg(7668));
                    return null;
                }
                // The coupon number is trimmed before sending. No activation or reachability check
                // precedes this call, and exceptions from it are not caught in this method.
                var result = REST_Helper.CheckCouponOnline(new object[] { couponNo?.Trim(), ServerKey });
                // Element 0 is the coupon as JSON. Element 1 is a message code that is used only
                // when no coupon came back.
                Models.Coupons coupons = result[0] != null ? JsonConvert.DeserializeObject<Models.Coupons>(result[0]?.ToString()) : null;

                if (coupons == null)
                {
                    if (showMessage)
                        Util.ShowMessageDialog(clsUtil.str2int32(result[1]?.ToString()));
                    else
                        clsUtil.writeinfolog("Cloud not check coupon online" + Environment.NewLine + clsConfig.getmsg(clsUtil.str2int32(result[1]?.ToString())));
                    return coupons;
                }
                
                // Cloud items arrive as names, and each is mapped to a local item code. Names
                // without a local match are dropped, e.g. three names with one unknown leave two
                // codes.
                if (coupons.Items != null && coupons.Items.Count > 0)
                {
                    List<string> ls = new List<string>();
                    foreach (var item in coupons.Items)
                    {
                        string itemCode = ItemRepository.GetItemCodeByName(item);
                        if (!string.IsNullOrWhiteSpace(itemCode))
                            ls.Add(itemCode);
                    }
                    // The name list is replaced, so when items were present callers receive local
                    // item codes, not the cloud names.
                    coupons.Items = ls;
                }
                return coupons;
            }
            return null;
        }

        #endregion
    }
}
