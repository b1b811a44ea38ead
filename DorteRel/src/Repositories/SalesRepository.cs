/*
 * Settles one or more checks as final sales and runs the steps that follow each sale.
 * InsertFinalPay first waits for pending order print tasks. Then, for each check, it works out
 * loyalty points, the customer code and the tax flag, and calls PROC_SALE_PROCESS. With the sale
 * date and number the procedure returns, it records e-invoice status, builds or prints receipts
 * (or sends them by WhatsApp), notifies, and syncs. CreateCheckCommand and SelectValue carry the
 * single-value queries keyed by SALEDATE and CHECK_NO, and CreateSaleCommand does the same for
 * sale lookups keyed by HDATE+HNO.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Data_Object;
using Models.Enum;
using Newtonsoft.Json;
using DorteRel.Helper;
using DorteRel.Pipe.WebApps;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using static ZENMETOR.Util.clsDBProcess;
using static ZENMETOR.Util.clsUtil;

namespace DorteRel.Repositories
{
    public partial class SalesRepository
    {
        /// <summary>
        /// Format string whose 'T' and 'Z' are quoted literals, so the format writes a trailing Z
        /// but does not itself convert the value to UTC.
        /// </summary>
        public const string DATETIME_FORMAT = "yyyy-MM-dd'T'HH:mm:ss'Z'";

        /// <summary>
        /// Short form for callers that only need success. It forwards with ReceiptTypeEnum.Nothing,
        /// so no print-out list is built, and it discards the list of sales created.
        /// </summary>
        public static bool InsertFinalPay(
          List<SCHKINFO> checks,
          string _type,
          SettleType settleType,
          string strprocess,
          bool partialPayment,
          bool clearTable,
          bool print,
          bool handleEachCheckPrint,
          PAYINFO _payinfo,
          double remBalance,
          string vncode,
          double totalAmt,
          string empCode,
          string phoneNumber = null)
        {
            List<KeyValuePair<string, string>> keyValuePairList;
            // clearTable goes into the flag that sets @CLEAR_GBN to 3. Only Item1 of the tuple is
            // returned.
            return InsertFinalPay(checks, _type, settleType, strprocess, partialPayment, clearTable, print, handleEachCheckPrint, _payinfo, remBalance, vncode, totalAmt, ReceiptTypeEnum.Nothing, out keyValuePairList, null, null, empCode, phoneNumber: phoneNumber).Item1;
        }
        /// <summary>
        /// Returns (success, print-out objects). The print-out list is non-null only when
        /// receiptType is not Nothing and every check succeeds. The out sales list holds the
        /// (HDATE, HNO) of each sale the procedure completed, including those made before a
        /// failure.
        /// </summary>
        public static Tuple<bool, List<object>> InsertFinalPay( List<SCHKINFO> checks,  string _type,  
            SettleType settleType,  string strprocess,  bool partialPayment,  bool dontClearTable,bool print,bool handleEachCheckPrint,
            PAYINFO _payinfo, double remBalance,string vncode,double totalAmt,ReceiptTypeEnum receiptType, out List<KeyValuePair<string, string>> sales , string posID = null, string cashbox = null, string empCode = null, int[] imagesWidths = null, string phoneNumber = null)
        {
            sales = new List<KeyValuePair<string, string>>();
            // A partial payment touches no data: it reports success with no print-out, and sales
            // stays empty.
            if (partialPayment)
            {
                return new Tuple<bool, List<object>>(true, null);
            }
                // Blocks until every order print task still registered has finished, so those
                // prints are done before the checks are settled.
                Task.WaitAll(OrderRepository.PrintTasks.Keys.ToArray());


            bool printDelivery = false;
            List<object> _printOut = null;
            // The list exists only when receipt objects are requested. Otherwise it stays null and
            // null is what gets returned.
            if (receiptType != ReceiptTypeEnum.Nothing)
            {
                _printOut = new List<object>();
            }

            Queue<SCHKINFO> checksQ = new Queue<SCHKINFO>();

            foreach (SCHKINFO newCheck in checks)
            {
                checksQ.Enqueue(newCheck);

            }
            var isOldLogic = clsConfig.codevals("CF120", 6) == "1";
            clsUtil.L4NLogger.AppendLog(" Beginning of InsertFinalPay \n");
            var clearGbn = 0;
            // @CLEAR_GBN is "0" normally and "3" when the table must not be cleared.
            if (dontClearTable)
                clearGbn = 3;
            string closeTimeText = clsConfig.codevals("CF110", 2);
            // CF110 position 2 is read as HHMM; for example "2330" gives "23:30". A value shorter
            // than four characters makes Substring throw.
            string closeTime = closeTimeText.Substring(0, 2) + ":" + closeTimeText.Substring(2, 2);
            string pointFormat = "";
            // pointFormat is the number format for the points value sent to the procedure.
            clsConfig.getformat("110", ref pointFormat);
            // Checks are settled one at a time in list order. The first failure returns at once,
            // so later checks in the queue are left unsettled.
            while (checksQ.Count > 0)
            {
                SCHKINFO check = checksQ.Dequeue();
                Models.SDC.Fiji.FiscalInvoice fisicalInvoice = null;
                if (Helper.Util.IsSDCEnabled())
                {
                    // With SDC enabled, the fiscal invoice is the first one in the shared queue
                    // whose InternalReference matches this check's sale date and number, or null
                    // if none matches.
                    fisicalInvoice = Initializer.clsSattleCommon.FisicalInvoiceQueue.FirstOrDefault(x => x.InternalReference.Item1 == check.saledate && x.InternalReference.Item2 == check.check_num);
                }
                var orderJson = SelectValue(CreateCheckCommand("SELECT SOURCE_DATA FROM ORDER_H WHERE SALEDATE = @SALEDATE AND CHECK_NO = @CHECK_NO", check.saledate, check.check_num));
                Models.Data_Object.CyneRixClientAppSourceData orderJsonData = null;
                if (!string.IsNullOrWhiteSpace(orderJson))
                    orderJsonData = JsonConvert.DeserializeObject<Models.Data_Object.CyneRixClientAppSourceData>(orderJson);
                // Points already stored in the order's SOURCE_DATA JSON take precedence over the
                // computed value further down.
                var priviousPointsCount = orderJsonData?.Points?.PointsRewards;
                var pointCommand = CreateCheckCommand("SELECT dbo.F_CALCPOINT(@SALEDATE, @CHECK_NO, @POINT_CONFIG)", check.saledate, check.check_num);
                pointCommand.Parameters.AddWithValue("@POINT_CONFIG", clsConfig.codevals("CF130", 8) ?? "");
                var addPoints = SelectValue(pointCommand);
                var numSql = "SELECT count(*) AS PointPaymentCount FROM ORDER_AC WHERE SALEDATE=@SALEDATE AND CHECK_NO=@CHECK_NO AND PAY_TYPE='PY105'";
                bool CalculatePointsAgainIfTheHasPointsPayment = clsConfig.codevals("CF130", 13).ToBool();
                var pointPaymentCountText = SelectValue(CreateCheckCommand(numSql, check.saledate, check.check_num));
                // Counts PY105 payments on the check; an empty result counts as zero.
                var pointPaymentCount = string.IsNullOrEmpty(pointPaymentCountText) ? 0 : str2int32(pointPaymentCountText);

                // Only cash settlements earn computed points.
                if (settleType != SettleType.Cash)
                    addPoints = "0";

                // Computed points are kept when the check has no PY105 payment or when CF130
                // position 13 asks to recalculate anyway; otherwise they become zero. For example,
                // a cash check where F_CALCPOINT returns "12.5", with no PY105 row and format
                // "0.00", gives "12.50".
                if (pointPaymentCount == 0 || CalculatePointsAgainIfTheHasPointsPayment)
                {
                    addPoints = str2float(addPoints).ToString(pointFormat);
                }
                else
                    addPoints = str2float(0).ToString(pointFormat);
                // Stored PointsRewards override everything above, whatever the settle type. A
                // stored 8 becomes "8.00" with the same format.
                if (priviousPointsCount is not null)
                    addPoints = ((double)priviousPointsCount).ToString(pointFormat);

                var customerCode = string.IsNullOrEmpty(check.customercode) ? "" : check.customercode.Trim();
                // A check without a customer is booked to the fallback code 10000000 and earns no
                // points.
                if (string.IsNullOrEmpty(customerCode))
                {
                    customerCode = "10000000";
                    addPoints = "0";
                }
                if (customerCode != "10000000")
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    var customerCommand = new SqlCommand("SELECT * FROM CUSTOMER WHERE CUSTOMER_CODE = @CUSTOMER_CODE");
                    customerCommand.Parameters.AddWithValue("@CUSTOMER_CODE", customerCode);
                    // An unknown customer code also falls back to 10000000, but only when the
                    // lookup ran without error; the points are not reset in this case.
                    if (DBSelect(customerCommand, dt, true) == 0 && dt.Rows.Count < 1)
                        customerCode = "10000000";
                }


                string taxapp = "0";
                // NOTAX = "1" on the order forces @TAXAPP to "1". Otherwise the flag depends on
                // the process, and processes other than DINEIN, TAKEOUT and GIFTCARD keep "0".
                if (SelectValue(CreateCheckCommand(" SELECT NOTAX FROM ORDER_H WHERE SALEDATE = @SALEDATE AND CHECK_NO = @CHECK_NO ", check.saledate, check.check_num)) == "1")
                {
                    taxapp = "1";
                }
                else
                {
                    switch (strprocess)
                    {
                        case "DINEIN":
                            taxapp = clsConfig.codevals("CF109", 5);
                            break;
                        case "TAKEOUT":
                        case "GIFTCARD":
                            // The query only returns E or T, so any other business type, or no
                            // row, comes back as an empty string and uses CF109 position 6.
                            switch (SelectValue(CreateCheckCommand(" SELECT BUSI_TYPE FROM ORDER_H WHERE SALEDATE = @SALEDATE AND CHECK_NO = @CHECK_NO AND BUSI_TYPE IN ('E','T') ", check.saledate, check.check_num)))
                            {
                                case "":
                                    taxapp = clsConfig.codevals("CF109", 6);
                                    break;
                                case "E":
                                    taxapp = clsConfig.codevals("CF109", 7);
                                    break;
                                case "T":
                                    // T uses CF109 position 8 only when position 6 is "1";
                                    // otherwise the flag is "0".
                                    if (clsConfig.codevals("CF109", 6) != "1")
                                        taxapp = "0";
                                    else
                                        taxapp = clsConfig.codevals("CF109", 8);
                                    break;
                            }
                            break;
                    }
                }

                var objCommand = new SqlCommand();
                objCommand.CommandType = CommandType.StoredProcedure;

                // A supplied employee code overwrites regempcode on the caller's check object, not
                // on a copy.
                if (!string.IsNullOrWhiteSpace(empCode))
                    check.regempcode = empCode;


                #region Params Initial
                SqlParameter objParm = new SqlParameter();
                objParm = new SqlParameter("@TABLECODE", SqlDbType.Char, 4);
                objParm.Value = check.tab_code;
                objCommand.Parameters.Add(objParm);

                objParm = new SqlParameter("@SALEDATE", SqlDbType.Char, 8);
                objParm.Value = check.saledate;
                objCommand.Parameters.Add(objParm);

                objParm = new SqlParameter("@CHECKNO", SqlDbType.Char, 5);
                objParm.Value = check.check_num;
                objCommand.Parameters.Add(objParm);

                objParm = new SqlParameter("@CLOSETIME", SqlDbType.Char, 5);
                objParm.Value = closeTime;
                objCommand.Parameters.Add(objParm);

                objParm = new SqlParameter("@CASHBOX", SqlDbType.Char, 5);
                // Explicit cash box and POS id win; otherwise the configured cash box and this
                // terminal's POS id are used. A null regempcode falls back to the current
                // employee.
                objParm.Value = cashbox ?? clsConfig.getcashboxcode();
                objCommand.Parameters.Add(objParm);

                objParm = new SqlParameter("@POSID", SqlDbType.Char, 2);
                objParm.Value = !string.IsNullOrWhiteSpace(posID) ? posID : clsUtil.getposid();
                objCommand.Parameters.Add(objParm);

                objParm = new SqlParameter("@REGEMP", SqlDbType.Char, 6);
                objParm.Value = check.regempcode == null ? clsUtil.getempno() : check.regempcode;
                objCommand.Parameters.Add(objParm);

                objParm = new SqlParameter("@CUSTOMER", SqlDbType.Char, 8);
                objParm.Value = customerCode;
                objCommand.Parameters.Add(objParm);

                objParm = new SqlParameter("@ADDPOINT", SqlDbType.Decimal);
                objParm.Value = str2float(addPoints);
                objCommand.Parameters.Add(objParm);

                objParm = new SqlParameter("@CLEAR_GBN", SqlDbType.Char, 1);
                objParm.Value = clearGbn.ToString();
                objCommand.Parameters.Add(objParm);

                objParm = new SqlParameter("@PAGERNO", SqlDbType.Int);
                objParm.Value = str2int32(check.pagerNo);
                objCommand.Parameters.Add(objParm);

                objParm = new SqlParameter("@FIJI_INVOICE_NUMBER", SqlDbType.VarChar, 50);
                // Without a matching SDC fiscal invoice, the invoice number is sent as SQL NULL.
                if (fisicalInvoice is null)
                {
                    objParm.Value = DBNull.Value;
                    objCommand.Parameters.Add(objParm);
                }
                else
                {
                    objParm.Value = fisicalInvoice.IN;
                    objCommand.Parameters.Add(objParm);
                }

                objParm = new SqlParameter("@TAXAPP", SqlDbType.Char, 1);
                objParm.Value = taxapp;
                objCommand.Parameters.Add(objParm);

                #endregion

                objCommand.CommandText = "PROC_SALE_PROCESS";

                L4NLogger.AppendLog($" PROC_SALE_PROCESS Start for Table {check.tab_code} And SaleDate {check.saledate} And Check No {check.check_num}");
                DataTable procResult = new DataTable();
                var success = false;
                // A check whose procedure call fails or returns no rows is passed over: nothing is
                // added to sales, and the loop continues.
                if (DBSelect(objCommand, procResult, true) == 0 && procResult.Rows.Count > 0)
                {
                    try
                    {
                        // RESULT of zero or less means success; a positive value, or a RESULT that
                        // cannot be read as an integer, means failure.
                        success = Convert.ToInt32(procResult.Rows[0]["RESULT"].ToString()) > 0 ? false : true;
                    }
                    catch
                    {
                        success = false;
                    }


                    // HDATE and HNO identify the new sale and key every step that follows.
                    var HDAte = procResult.Rows[0]["HDATE"].ToString();
                    var HNo = procResult.Rows[0]["HNO"].ToString();

                    // The && binds tighter than ||, so shortage counts only for DELIVERY, while
                    // any cash-over amount triggers the insert for every process.
                    if ((strprocess == "DELIVERY" && _payinfo.shortage != 0.0) || _payinfo.cashover != 0.0)
                        InsertIntoDelShort(HDAte, HNo);
                    // The customer's points are refreshed into _payinfo before any receipt is
                    // built from it.
                    _payinfo.CustomerPoints = GetCustomerPoints(check.customercode);

                    TryInsertEInvoiceRecord(HDAte, HNo);

                    if (Helper.Util.IsMRAInvoiceEnabled())
                    {
                        try
                        {
                            var t = Helper.MRAEInvoiceUtils.PushInvoice(HDAte, HNo, clsUtil.getposid());
                            // Waits at most six seconds for the MRA push. WaitAny does not rethrow
                            // a fault of the push task, so the catch only sees exceptions thrown
                            // while starting the push.
                            Task.WaitAny(t, Task.Delay(TimeSpan.FromSeconds(6)));
                        }
                        catch (Exception ex)
                        {
                            clsUtil.writeerrlog(ex.Message, true);
                        }
                    }

                    SendOrGenerateEInvoice(HDAte, HNo, posID);


                    // With CF124 position 16 at "0", delivery receipts are not printed here; they
                    // are printed once after the loop for all sales together.
                    if (strprocess == "DELIVERY" && clsConfig.codevals("CF124", 16) == "0")
                        printDelivery = true;
                    else
                    {
                        var orders = new System.Collections.ArrayList();
                        if (receiptType != ReceiptTypeEnum.Nothing)
                        {
                            // One receipt object is built for each requested image width.
                            if (imagesWidths != null && imagesWidths.Any())
                            {
                                foreach (var imgWidth in imagesWidths)
                                    _printOut.Add(Initializer.clsOrdCommon.MakeFinalCheck(check.saledate + check.check_num, orders, _type, _payinfo, PrintTypeEnum.PRINT_FINAL, remBalance, vncode, receiptType, posID, imgWidth));
                            }
                            else
                                _printOut.Add(Initializer.clsOrdCommon.MakeFinalCheck(check.saledate + check.check_num, orders, _type, _payinfo, PrintTypeEnum.PRINT_FINAL, remBalance, vncode, receiptType, posID));
                        }
                        else
                        {
                            var sendWhatsapp = false;
                            var whatsAppCanUse = Helper.Util.CanUseWhatsApp(out sendWhatsapp);
                            var handledByWhatsapp = false;
                            if (whatsAppCanUse)
                            {
                                // WhatsApp needs a valid UltraMsg or Meta controller and a
                                // customer code. Once the image is built, the check counts as
                                // handled, so paper printing is skipped even if neither sender
                                // goes ahead.
                                if (
                                (Initializer.UltraMsgController.valid || MetaWhatsAppController.IsValid) &&
                                !string.IsNullOrWhiteSpace(check.customercode)
                                )
                                {
                                    handledByWhatsapp = true;
                                    // The image is built as a COPY receipt and cast to Bitmap.
                                    var img = (Bitmap)Initializer.clsOrdCommon.MakeFinalCheck(check.saledate + check.check_num, new ArrayList(), _type, _payinfo, PrintTypeEnum.PRINT_FINAL, remBalance, vncode, ReceiptTypeEnum.COPY, posID ?? clsUtil.getposid(), null, true);
                                    // UltraMsg is used only when it is not set to print; otherwise
                                    // Meta is tried if it is valid and allowed for this process.
                                    if (Initializer.UltraMsgController.valid && UltraMsgController.CanSendReceipt(strprocess) && !Initializer.UltraMsgController.IsPrint)
                                    {
                                        Initializer.UltraMsgController.SendWhatsapp(check.customercode, check.check_num, img, isForReceipt: true, OrderType: strprocess);
                                    }
                                    else if (MetaWhatsAppController.IsValid && MetaWhatsAppController.CanSendReceipt(strprocess))
                                    {
                                        Initializer.MetaWhatsAppController.SendWhatsapp(check.customercode, check.check_num, img, isForReceipt: true, OrderType: strprocess);
                                    }
                                }

                            }
                            if (print && !handledByWhatsapp)
                            {
                                var HDate = HDAte;
                                var HNO = HNo;
                                // The print runs in the background without being awaited, so the
                                // method can return before printing ends.
                                Task.Run(() =>
                                {

                                    // When the check has an SDC fiscal invoice, only the SDC bill
                                    // is printed.
                                    if (fisicalInvoice is not null)
                                    {
                                        // The fiscal invoice is re-pointed at the new sale and
                                        // taken from the shared queue before the SDC bill is
                                        // printed with it.
                                        fisicalInvoice.InternalReference = new Tuple<string, string>(HDate, HNO);
                                        fisicalInvoice.IsReferenceSale = true;
                                        Initializer.clsSattleCommon.TakeFiscalInvoice(fisicalInvoice);
                                        Initializer.clsOrdCommon.MakeSDCBill(fisicalInvoice, _payinfo, PrintTypeEnum.PRINT_FINAL, posID, false);
                                    }
                                    else if (Helper.Util.GetPrintMode(PrintTo.Receipt) == PrintModeEnum.POPsAPP)
                                    {
                                        // In POPsAPP receipt mode, only MakeFinalCheck runs; there
                                        // is no Printout call and no barcode slip.
                                        Initializer.clsOrdCommon.MakeFinalCheck(check.saledate + check.check_num, orders, _type, _payinfo, PrintTypeEnum.PRINT_FINAL, remBalance, vncode, ReceiptTypeEnum.Nothing, posID);
                                    }
                                    else
                                    {
                                        Initializer.clsOrdCommon.MakeFinalCheck(check.saledate + check.check_num, orders, _type, _payinfo, PrintTypeEnum.PRINT_FINAL, remBalance, vncode, ReceiptTypeEnum.Nothing, posID);
                                        Initializer.clsOrdCommon.Printout(orders);
                                        Initializer.clsOrdCommon.DirectPrint_BarcodeSlip(HDate, HNO, clsUtil.getposid(), _payinfo, false, true, remBalance, vncode, _type);
                                    }
                                });
                            }
                        }
                    }

                    // Notification, accounting export, tracking message and table reset run for
                    // every sale the procedure returned, before the success check.
                    SendNotify(HDAte + HNo, totalAmt);
                    SendInvoiceToAccountingSoftware(HDAte, HNo);
                    SendWhatsappTrackingMsg(strprocess, HDAte, HNo);
                    // Reset unused tables status
                    DBExec(DineInRepository.AppendResetUnusedTablesStatus(), true, false);
                    if (!success)
                    {
                        clsUtil.writeerrlog("Process filed.. unable to finish the Procedure... ", true);
                        // On failure, the sales already added for earlier checks remain in the out
                        // list.
                        return new Tuple<bool, List<object>>(false, null);
                    }
                    else sales.Add(new KeyValuePair<string, string>(HDAte, HNo));
                }

            }
            if (printDelivery)
                Initializer.clsOrdCommon.PrintDeliveryDetails(sales, totalAmt, _payinfo.dpayed, _payinfo.shortage, _payinfo.cashover);
            clsUtil.L4NLogger.AppendLog(" PROC_SALE_PROCESS Finished ");
            // When customer points are still unsent to the cloud, they are synced, and temporary
            // order points are removed, in an unawaited background task.
            if (str2int32(clsDBProcess.DBSelect("SELECT COUNT(CUSTOMER_CODE) FROM CUSTOMER_POINT WHERE ISNULL(SentCloud,0)=0 AND PEGU=0")) > 0)
                Task.Run(() =>
                {
                    Repositories.CloudRepository.SyncCustomerPoints();
                    Repositories.CloudRepository.DeleteTempOrdersPoints();
                });
            return new Tuple<bool, List<object>>(true, _printOut);

        }

        /// <summary>
        /// Null sale date or check number is sent as an empty string, so the query finds no row
        /// instead of failing on a null parameter.
        /// </summary>
        private static SqlCommand CreateCheckCommand(string sql, string saledate, string checkNo)
        {
            var command = new SqlCommand(sql);
            command.Parameters.AddWithValue("@SALEDATE", saledate ?? "");
            command.Parameters.AddWithValue("@CHECK_NO", checkNo ?? "");
            return command;
        }

        /// <summary>
        /// Returns the first cell of the first row as text, or "" when the query fails, returns no
        /// rows or returns no columns. A NULL cell also gives "", so callers cannot tell NULL from
        /// no row.
        /// </summary>
        private static string SelectValue(SqlCommand command)
        {
            var dt = new DataTable();
            if (DBSelect(command, dt, true) != 0 || dt.Rows.Count < 1 || dt.Columns.Count < 1)
                return "";
            return dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// Sends a thank-you message after delivery sales only, and only when WhatsApp is usable,
        /// UltraMsg may send receipts or order slips for "R", and the UltraMsg controller is valid.
        /// </summary>
        private static void SendWhatsappTrackingMsg(string strprocess, string hdate, string hno)
        {
            if (strprocess == "DELIVERY")
            {
                var customerMobile = clsDBProcess.DBSelectOneRow($"SELECT C.DialNumber,ISNULL(C.PHONE, C.MOBILE) FROM CUSTOMER C INNER JOIN SALE_H H ON H.HDATE = '{hdate}' AND HNO = '{hno}' WHERE C.CUSTOMER_CODE = H.CUSTOMER_CODE");
                bool sendWhatsapp;
                if (Helper.Util.CanUseWhatsApp(out sendWhatsapp))
                {
                    if (UltraMsgController.CanSendReceipt("R") || UltraMsgController.CanSendOrderSlip("R"))
                    {
                        if (Initializer.UltraMsgController.valid)
                        {
                            // When the customer has no dial number, the store's dial code is put
                            // before the phone, which is PHONE or else MOBILE. The parts are
                            // joined with a space.
                            Initializer.UltraMsgController.SendMsg(string.Join(" ", string.IsNullOrWhiteSpace(customerMobile[0]) ? new string[] { Repositories.OtherRepository.GetStoreDialCode(),customerMobile[1] } : customerMobile) , $"Enjoy your meal, Thank for ordering from us{Environment.NewLine}استمتع بوجبتك! شكرا لاختيارك الطلب من لدينا");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When a loyalty customer paid items by points, removes the check's points payment records
        /// if they don't match the items paid by points.
        /// </summary>
        public static void TryInsertPointPayment(SCHKINFO checkInfo, string posId = null, string cashBox = null, string empCode = null)
        {
            var order = Helper.OrderHelper.GenerateOrderFromExistsRecord(checkInfo.saledate, checkInfo.check_num);

            // Nothing is done unless at least one item was paid by points. A missing customer or
            // missing order points also stops it.
            if ((order.OrderItems.Any(m => m.PaidByPoints)))
            {
                if (order.Customer == null || order.OrderPoints == null)
                {
                    return;
                }

                var customerPayPointTarget = order.OrderItems.Where(m => m.PaidByPoints).Select(m => m.SNO);
                var recordsExist = str2int32(SelectValue(CreateCheckCommand($"SELECT COUNT(SALEDATE) FROM ORDER_AC_POINTS WHERE SALEDATE=@SALEDATE AND CHECK_NO=@CHECK_NO AND ITEM_SNO IN ({string.Join(",", customerPayPointTarget)})", checkInfo.saledate, checkInfo.check_num)));
                // Compares the items paid by points with the points rows stored for them. For
                // example, items 3 and 5 paid by points but only one row found gives 2 against 1,
                // so every ORDER_AC_POINTS row and every PY105 payment of the check is deleted.
                if (customerPayPointTarget.Count() != recordsExist)
                {
                    var sql = new StringBuilder();
                    sql.AppendLine("DELETE FROM ORDER_AC_POINTS");
                    sql.AppendLine("WHERE SALEDATE=@SALEDATE AND CHECK_NO=@CHECK_NO");
                    sql.AppendLine();
                    sql.AppendLine("DELETE FROM ORDER_AC");
                    sql.AppendLine("WHERE SALEDATE=@SALEDATE AND CHECK_NO=@CHECK_NO AND PAY_TYPE='PY105'");

                    DBSelect(CreateCheckCommand(sql.ToString(), checkInfo.saledate, checkInfo.check_num), new DataTable(), true);
                }
                return;
            }
        }

        /// <summary>
        /// Expects a sale that already has its HDATE and HNO. The KSA, Egypt and MRA checks are
        /// independent, so several rows can be written for one sale.
        /// </summary>
        public static void TryInsertEInvoiceRecord(string hdate, string hno)
        {
            if(Helper.Util.IsKSAEInvoiceEnabled())
            {
                var bodyBuilder = new StringBuilder();
                // Each enabled e-invoice scheme gets its own status row, starting as NOT_REPORTED.
                bodyBuilder.AppendLine($"INSERT INTO SALE_EINVOICE_KSA (HDATE, HNO, ReportStatus) VALUES ('{hdate}', '{hno}', '{(int)Models.EInvoice.KSA.ReportingStatusEnum.NOT_REPORTED}')");
                DBExceWithoutTran(bodyBuilder.ToString());
            }
            if(Helper.Util.IsEGYPTInvoiceEnabled())
            {
                var bodyBuilder = new StringBuilder();
                // Egypt and MRA rows use the KSA enum's NOT_REPORTED value and also record the
                // time and this terminal's POS id.
                bodyBuilder.AppendLine($"INSERT INTO SALE_EINVOICE_EGYPT (HDATE, HNO, ReportStatus,AddedAt,POS_ID_SignedBy) VALUES ('{hdate}', '{hno}', '{(int)Models.EInvoice.KSA.ReportingStatusEnum.NOT_REPORTED}',GETDATE(),'{clsUtil.getposid()}')");
                DBExceWithoutTran(bodyBuilder.ToString());
            }
            if (Helper.Util.IsMRAInvoiceEnabled())
            {
                var bodyBuilder = new StringBuilder();
                bodyBuilder.AppendLine($"INSERT INTO SALE_EINVOICE_MRA (HDATE, HNO, ReportStatus,RegDate,POS_ID) VALUES ('{hdate}', '{hno}', '{(int)Models.EInvoice.KSA.ReportingStatusEnum.NOT_REPORTED}',GETDATE(),'{clsUtil.getposid()}')");
                DBExceWithoutTran(bodyBuilder.ToString());
            }
        }

        internal double GetTotalTax(SaleID saleId) => str2float(SelectValue(CreateSaleCommand("SELECT TAX FROM SALE_H WHERE HDATE+HNO = @SALE_ID", saleId)));
        private static SqlCommand CreateSaleCommand(string sql, SaleID saleId)
        {
            var command = new SqlCommand(sql);
            command.Parameters.AddWithValue("@SALE_ID", saleId.Hdate + saleId.Hno);
            return command;
        }
        /// <summary>
        /// Returns the latest SALE_AC registration time of the sale, or default(DateTime) when
        /// there is none. The text is parsed with DateTime.Parse in the current culture.
        /// </summary>
        internal static DateTime GetSaleAcMaxDate(SaleID saleID)
        {
            var ret = SelectValue(CreateSaleCommand("SELECT MAX(AC.REG_DATE) FROM SALE_AC AC INNER JOIN SALE_H H ON AC.HDATE = H.HDATE AND AC.HNO = H.HNO WHERE H.HDATE + H.HNO = @SALE_ID", saleID));
            if (string.IsNullOrWhiteSpace(ret))
                return default;
            return DateTime.Parse(ret);
        }
        /// <summary>
        /// Returns the first sale with the given check link, or null when none matches; a null link
        /// is searched as "".
        /// </summary>
        internal static SaleID GetSaleByCheckLink(string checkLink)
        {

            var dt = new DataTable();
            var command = new SqlCommand("SELECT HDATE, HNO FROM SALE_H WHERE CHECK_LINK = @CHECK_LINK");
            command.Parameters.AddWithValue("@CHECK_LINK", checkLink ?? "");
            DBSelect(command, dt, true);

            if (dt.Rows.Count > 0)
                return new SaleID(dt.Rows[0]["HDATE"].ToString(), dt.Rows[0]["HNO"].ToString(), checkLink);

            return null;

        }

        /// <summary>
        /// A missing sale gives an empty string, which double.Parse rejects with a FormatException.
        /// </summary>
        public static double GetTAMT(SaleID saleId) => double.Parse(SelectValue(CreateSaleCommand("SELECT TAMT FROM SALE_H WHERE HDATE+HNO = @SALE_ID", saleId)));

        /// <summary>
        /// Forwards to the string overload, passing SQL date-times when filtering by registration
        /// date and HDATE-format dates otherwise.
        /// </summary>
        public static SaleID[] GetCheckLinkBetween(DateTime from, DateTime to, SaleStatusEnum status, bool useRegDate, bool onlyHouseAccount) =>
            useRegDate ? GetCheckLinkBetween(from.ToSQLDateTime(), to.ToSQLDateTime(), status: status, useRegDate: useRegDate, onlyHouseAccount: onlyHouseAccount) : GetCheckLinkBetween(from.ToHdateFormat(), to.ToHdateFormat(), status: status, useRegDate: useRegDate, onlyHouseAccount: onlyHouseAccount);
    }
}
