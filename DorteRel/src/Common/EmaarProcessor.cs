/*
 * Sends the previous day's or the previous calendar month's sales totals, split by sales channel,
 * as JSON to a remote HTTP endpoint, and records each attempt in a transmission history table. A
 * caller enables a timer through RunEmaarProcessor. Each tick works out the period for its send
 * type and checks the history row and the allowed time window in ValidatePeriod. It then builds
 * the body in preparePOST and FillSPData and sends it in POST. RecordData replaces the period's
 * history row with the outcome, and UpdateLog bumps its try count on failures reported through the
 * retry callback.
 */
using Models;
using Models.CSharp;
using Models.Enum;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using DorteRel.Helper;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using ZENMETOR.Util;

namespace DorteRel.Common
{
    public class EmaarProcessor
    {
        #region PRIVATEFIELDS
        /// <summary>
        /// API key read from configuration on each preparePOST and passed to POST as the x-apikey
        /// header value. It is stored per instance, so the daily and monthly singletons each hold
        /// their own copy.
        /// </summary>
        private string APIcode;
        /// <summary>
        /// One timer per instance. RunEmaarProcessor configures and starts it, and the tick handler
        /// restarts it after each run.
        /// </summary>
        Timer emaarTimer = new Timer();
        /// <summary>
        /// Result code written to the history row when a period is found outside its sending
        /// window. ValidatePeriod skips a row that carries it, so the out-of-window record is
        /// written once rather than on every tick.
        /// </summary>
        private readonly int FAILED_PASSED_PERIOD_CODE = 999;

        /// <summary>
        /// True while the timer loop is enabled. It keeps repeated enable calls from starting the
        /// timer again while it runs, and the tick's finally block reads it to decide whether to
        /// restart the timer.
        /// </summary>
        private bool canRun;

        #endregion

        #region Singleton static instance

        /// <summary>
        /// Created lazily on first read. The send type is still chosen by the argument given to
        /// RunEmaarProcessor, not by which instance is used.
        /// </summary>
        private static EmaarProcessor dailyInstance;
        public static EmaarProcessor DailyInstance
        {
            get
            {
                if (dailyInstance == null)
                    dailyInstance = new EmaarProcessor()
                    {
                    };
                return dailyInstance;
            }
        }

        /// <summary>
        /// A separate instance with its own timer, flag and key, so a monthly loop and a daily loop
        /// can run side by side without sharing state.
        /// </summary>
        private static EmaarProcessor monthlyInstance;
        public static EmaarProcessor MonthlyInstance
        {
            get
            {
                if (monthlyInstance == null)
                    monthlyInstance = new EmaarProcessor()
                    {
                    };
                return monthlyInstance;
            }
        }

        #endregion


        /// <summary>
        /// Starts or stops this instance's loop from a configuration switch: the value "1" starts
        /// it and any other value stops it and clears canRun. With AutoReset off, each tick fires
        /// once and the handler restarts the timer in its finally block. The next tick therefore
        /// comes ten minutes after the previous run finishes, not at a fixed rate.
        /// </summary>
        public void RunEmaarProcessor(EmmarSendTypeEnum type)
        {
            if (clsConfig.codevals("CF171", 13) == "1")
            {
                if (!canRun)
                {
                    canRun = true;
                    emaarTimer.AutoReset = false;
                    // The lambda captures the type passed on this call, and every tick of this
                    // subscription sends that type.
                    emaarTimer.Elapsed += (sender, e) => EmmarTimer_Elapsed(sender, e, type);
                    // 600000 ms is ten minutes.
                    emaarTimer.Interval = 600000; //every 10 mins
                    emaarTimer.Start();
                }
            }
            else
            {
                canRun = false;
                emaarTimer?.Stop();
            }
        }

        private async void EmmarTimer_Elapsed(object sender, ElapsedEventArgs e, EmmarSendTypeEnum type)
        {
            try
            {
                DataRow dtRow = null;
                string hdate = null;
                string hdate_from = null, hdate_to = null;
                DateTime date;

                switch (type)
                {
                    // Worked example: on 3 March, one month back is 3 February. hdate_from becomes
                    // 1 February and hdate_to becomes 1 March minus one day, i.e. 28 or 29
                    // February, covering the whole previous calendar month.
                    case EmmarSendTypeEnum.Causal:
                        hdate = Util.GetHDate(DateTime.Now.AddMonths(-1));
                        date = hdate.FromHdateOrCheckLinkToDate();

                        hdate_from = new DateTime(date.Year, date.Month, 1).ToHdateFormat();
                        hdate_to = new DateTime(date.Year, date.Month, 1).AddMonths(1).AddDays(-1).ToHdateFormat();

                        // The history lookup uses the period start and TYPE=0 for the monthly
                        // send. The returned row, or null when none exists, feeds the already-sent
                        // and out-of-window checks.
                        dtRow = clsDBProcess.DBSelectOneRow2($"SELECT TOP 1 SENT,RES_CODE FROM EMAAR_TRANS_H WHERE TRANS_FROM = '{hdate_from}' AND TYPE=0", true);
                        break;
                    case EmmarSendTypeEnum.Dialy:
                        // Daily sends cover only yesterday, so from and to are the same hdate. For
                        // example, a tick on 10 March reports 9 March.
                        hdate = Util.GetHDate(DateTime.Now.AddDays(-1));
                        date = hdate.FromHdateOrCheckLinkToDate();

                        hdate_from = hdate;
                        hdate_to = hdate_from;

                        dtRow = clsDBProcess.DBSelectOneRow2($"SELECT TOP 1 SENT,RES_CODE FROM EMAAR_TRANS_H WHERE TRANS_FROM = '{hdate_from}' AND TYPE=1", true);
                        break;
                    default:
                        // Any other enum value throws here and ends in the catch block, which logs
                        // it. The finally block still restarts the timer.
                        throw new NotImplementedException("Implement Me");
                }

                // date is assigned in both cases that reach this point, because the default case
                // throws.
                if (ValidatePeriod(dtRow, type, hdate_from, hdate_to, date))
                {
                    // preparePOST runs synchronously until the HTTP call is awaited. Query or
                    // configuration errors raised while building the body therefore throw here,
                    // before TryRepeat is reached, and land in the catch below.
                    Task postTask = preparePOST(type, hdate_from, hdate_to);
                    // Passes 10, the already-started task, 60 and a callback. Each failure the
                    // callback receives is written into the period's history row through
                    // UpdateLog, with its attempt number, the exception text and RES_CODE -1.
                    await Util.TryRepeat(10, postTask, 60, (failedCount, ex) =>
                    {
                        UpdateLog(hdate_from, hdate_to, string.Format("Error in Try#:{0}.. {1}", failedCount, ex), "-1", ex.ToString());
                    });
                }

            }
            catch (Exception ex)
            {
                // Errors are only logged. The loop continues because the finally block still
                // restarts the timer.
                clsUtil.writeerrlog(ex.ToString(), true);
            }
            finally
            {
                // Restarts only while the loop is enabled, so a stop request made during a tick
                // ends the loop after that tick.
                if (canRun)
                    emaarTimer.Start();
            }
        }

        /// <summary>
        /// Decides whether the period should be sent now. It returns false without writing anything
        /// when the history row shows the period already sent or already marked out of window.
        /// Otherwise it checks the sending window; if the window has passed, it records a failed
        /// row with code 999 and returns false. A null row goes straight to the window check, and
        /// previousDate is a date inside the period.
        /// </summary>
        private bool ValidatePeriod(DataRow row, EmmarSendTypeEnum type, string hdate_from, string hdate_to, DateTime previousDate)
        {
            if (row != null)
            {
                // SENT holds the text of the bool written by RecordData and is read back through
                // str2Bool.
                bool sent = clsUtil.str2Bool(row["SENT"]?.ToString());
                if (sent) return false;

                int resCode = clsUtil.str2int32(row["RES_CODE"]?.ToString().Trim());
                if (resCode == FAILED_PASSED_PERIOD_CODE) return false;
            }

            switch (type)
            {
                case EmmarSendTypeEnum.Causal:
                    // Monthly window: the month after the period must be the current month of the
                    // current year, and today must be day 1 to 5. Example: for a February period,
                    // 4 March is allowed, while 6 March or any day in April records out of window.
                    // For a December period, the next month is January of the following year,
                    // which matches during January.
                    if ((previousDate.AddMonths(1).Year != DateTime.Now.Year)
                        || (previousDate.AddMonths(1).Month < DateTime.Now.Month)
                        || (previousDate.AddMonths(1).Month == DateTime.Now.Month && DateTime.Now.Day > 5))
                    {
                        RecordData(false, type, FAILED_PASSED_PERIOD_CODE.ToString(), "Out of Allowed Period", hdate_from, hdate_to);
                        return false;
                    }
                    break;
                case EmmarSendTypeEnum.Dialy:
                    // Daily window: the day after the period must be today, and the current hour
                    // must be 11 or less. Example: for a 9 March period, 10 March at 11:40 (Hours
                    // is 11) is allowed, 12:05 is out of window, and any time on 11 March is out
                    // of window. The equality test with DateTime.Now.Date matches only when
                    // previousDate has no time part.
                    if ((previousDate.AddDays(1) < DateTime.Now.Date)
                        || (previousDate.AddDays(1) == DateTime.Now.Date && DateTime.Now.TimeOfDay.Hours > 11))
                    {
                        RecordData(false, type, FAILED_PASSED_PERIOD_CODE.ToString(), "Out of Allowed Period", hdate_from, hdate_to);
                        return false;
                    }
                    break;
                default:
                    throw new Exception("Impl me");
            }

            return true;
        }

        /// <summary>
        /// Builds a one-item request body for the period and returns the task from POST. Totals
        /// come from the first row of the paid-sales report for the range, with net sales = SUBTOT
        /// − TAX. For example, SUBTOT 1050 and TAX 50 give 1000, which is rounded by clsRound and
        /// sent as text. An empty report table makes Rows[0] throw before any request is made.
        /// </summary>
        public Task<bool> preparePOST(EmmarSendTypeEnum type, string hdate_from, string hdate_to)
        {
            // Reread on every call, so a changed key applies from the next send.
            APIcode = clsConfig.codevals("CF180", 3);

            SalesDataCollection SalesDataCollection = new SalesDataCollection();
            SalesInfo salesInfo = new SalesInfo();
            List<SalesInfo> salesInfoList = new List<SalesInfo>();

            DataTable dt = ReportsRepository.Rep_Total_Paid_sales(hdate_from, hdate_to, false, null);

            double NetSales = clsUtil.str2float(dt.Rows[0]["SUBTOT"], false) - clsUtil.str2float(dt.Rows[0]["TAX"], false);
            string CNT = dt.Rows[0]["CNT"].ToString();

            // Daily and monthly bodies use different fields. Daily fills SalesDate and NetSales;
            // monthly fills SalesDateFrom, SalesDateTo, TotalSales and Remarks. String fields left
            // unset stay null and are dropped from the JSON by NullValueHandling.Ignore in POST.
            if (type == EmmarSendTypeEnum.Dialy)
            {
                salesInfo.UnitNo = clsConfig.codevals("CF180", 1);
                salesInfo.LeaseCode = clsConfig.codevals("CF180", 2);
                // The hdate is converted back to a date and written as a yyyy-MM-dd string.
                salesInfo.SalesDate = hdate_from.FromHdateOrCheckLinkToDate().ToString("yyyy-MM-dd");
                salesInfo.TransactionCount = CNT;
                salesInfo.NetSales = clsUtil.clsRound(NetSales).ToString();


            }
            else if (type == EmmarSendTypeEnum.Causal)
            {
                salesInfo.UnitNo = clsConfig.codevals("CF180", 1);
                salesInfo.LeaseCode = clsConfig.codevals("CF180", 2);
                salesInfo.SalesDateFrom = hdate_from.FromHdateOrCheckLinkToDate().ToString("yyyy-MM-dd");
                salesInfo.SalesDateTo = hdate_to.FromHdateOrCheckLinkToDate().ToString("yyyy-MM-dd");
                salesInfo.TransactionCount = CNT;
                salesInfo.TotalSales = clsUtil.clsRound(NetSales).ToString();
                salesInfo.Remarks = "Casual Sales";
            }
            else
                throw new NotImplementedException("Impl ME");
            // Adds the per-channel amounts and counts for the same range before the item goes into
            // the array.
            FillSPData(hdate_from, hdate_to, ref salesInfo);

            salesInfoList.Add(salesInfo);

            SalesDataCollection.SalesInfo = salesInfoList.ToArray();

            return POST(SalesDataCollection, APIcode, type, hdate_from, hdate_to);
        }

        /// <summary>
        /// Chooses the endpoint from the send type and a dev-mode flag, then serialises the
        /// collection wrapped in BaseIntegration. It posts the JSON with the key in the x-apikey
        /// header and records the outcome. Success needs both HTTP 200 and a body Code of "200".
        /// Any other body code or HTTP status records a failed row with that code and returns
        /// false. Network and parse exceptions are not caught here and fault the returned task.
        /// </summary>
        async Task<bool> POST(SalesDataCollection SalesDataCollection, string key, EmmarSendTypeEnum type, string hdate_from, string hdate_to)
        {
            //Url for the POST Endpoint
            string url = null;
            // Configuration flag that selects the development host instead of the production host.
            bool devMode = clsUtil.str2Bool(clsConfig.codevals("CF180", 5));
            switch (type)
            {
                case EmmarSendTypeEnum.Causal:
                    if (devMode)
                        url = @"https://apidev.emaar.com/etenantsales/casualsales";
                    else
                        url = @"https://api.emaar.com/etenantsales/casualsales";
                    break;
                case EmmarSendTypeEnum.Dialy:
                    if (devMode)
                        url = @"https://apidev.emaar.com/etenantsales/dailysales";
                    else
                        url = @"https://api.emaar.com/etenantsales/dailysales";
                    break;

            }

            using (HttpClient client = new HttpClient())
            {

                // Produces indented output and skips nulls. The custom resolver places FandBSplit
                // after an item's other members.
                var settings = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    Formatting = Formatting.Indented,
                    ContractResolver = new SalesInfoContractResolver()
                };

                var httpData = new StringContent(JsonConvert.SerializeObject(new BaseIntegration<SalesDataCollection>(SalesDataCollection), settings), Encoding.UTF8, "application/json");
                client.DefaultRequestHeaders.Add("x-apikey", key);

                HttpResponseMessage response = await client.PostAsync(url, httpData);
                // The body is read before the status check so that it can be parsed on a 200
                // response.
                string resJson = await response.Content.ReadAsStringAsync();
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    JObject ResultObj = JObject.Parse(resJson);
                    // The JObject indexer returns null for a missing key, so a 200 body without
                    // Code or Result throws on ToString and faults the task.
                    string code = ResultObj["Code"].ToString();
                    string result = ResultObj["Result"].ToString();
                    if (code == "200")
                    {
                        RecordData(true, type, code, result, hdate_from, hdate_to);
                        return true;
                    }
                    else
                    {
                        RecordData(false, type, code, result, hdate_from, hdate_to);
                        return false;
                    }
                }
                else
                {
                    // The numeric HTTP status and reason phrase are stored in place of a body code
                    // and result text.
                    RecordData(false, type, ((int)response.StatusCode).ToString(), response.ReasonPhrase, hdate_from, hdate_to);
                    return false;
                }
            }
        }

        /// <summary>
        /// Replaces the history row for the exact from–to pair in one batch. It deletes any
        /// existing row, then inserts a new one with TRIES reset to 1, SENT as the text of success,
        /// TYPE as the enum's numeric value, and the code and text passed in. Both POST and
        /// ValidatePeriod call it, so the latest outcome always overwrites earlier ones.
        /// </summary>
        private void RecordData(bool success, EmmarSendTypeEnum type, string httpCode, string result, string hdate_from, string hdate_to)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DECLARE @ID table (ID int)");

            sb.AppendLine($"DELETE FROM EMAAR_TRANS_H WHERE TRANS_FROM = '{hdate_from}' AND TRANS_TO = '{hdate_to}'");

            sb.AppendLine("INSERT INTO EMAAR_TRANS_H(TRANS_FROM, TRANS_TO, TRIES, SENT, TYPE, RES_CODE, RES_DESC)");
            // The new row's Id is captured into the @ID table variable declared at the start of
            // the batch.
            sb.AppendLine("OUTPUT INSERTED.Id into @ID");

            sb.AppendLine($"VALUES('{hdate_from}', '{hdate_to}', 1, '{success}', {(int)type}, {(Util.GetValueOrNULL(httpCode, false))}, {(Util.GetValueOrNULL(result, false))})");

            clsDBProcess.DBExec(sb.ToString(), true, false);
        }

        /// <summary>
        /// Adds one to TRIES and overwrites RES_CODE and RES_DESC on the period's row; with no
        /// matching row, nothing changes. The log text passes through Truncate(255), and its single
        /// quotes are doubled so it stays inside the N'…' literal.
        /// </summary>
        private void UpdateLog(string hdate_from, string hdate_to, string log, string RES_CODE, string RES_DESC)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE EMAAR_TRANS_H SET TRIES = TRIES + 1, RES_CODE = '" + RES_CODE + "', RES_DESC = N'" + log.Truncate(255).Replace("'", "''") + "'" + $" WHERE TRANS_FROM ='{hdate_from}' AND TRANS_TO ='{hdate_to}'");

            clsDBProcess.DBExec(sb.ToString(), true, false);
        }
        /// <summary>
        /// Sums net sales and counts sales per provider name and business type for HDATE in the
        /// range, then adds each group to the matching channel pair in salesInfo.FandBSplit. One
        /// channel can receive several groups, one per business type, which is why every update
        /// uses +=.
        /// </summary>
        private void FillSPData(string dateFrom, string dateTo, ref SalesInfo salesInfo)
        {
            DataTable dtNetSalesByProvider = new DataTable();
            StringBuilder cmdGetNetSalesByProvider = new StringBuilder();

            cmdGetNetSalesByProvider.AppendLine("  SELECT SP.NAME, SUM(SH.NetSales) AS NetSales, COUNT(SH.NetSales) AS CNT");

            cmdGetNetSalesByProvider.AppendLine("  , SH.BUSI_TYPE AS ORDER_TYPE");

            cmdGetNetSalesByProvider.AppendLine("  FROM SERVICE_PROVIDER SP");
            // The full outer join keeps sales that have no matching provider. Their NAME is NULL,
            // which reads as an empty string below and falls to the default branch.
            cmdGetNetSalesByProvider.AppendLine("  FULL OUTER JOIN SALE_H SH ON SH.SPROVIDER_CODE = SP.SPROVIDER_CODE");

            // dateFrom and dateTo are placed into the SQL text as they stand, without quotes.
            cmdGetNetSalesByProvider.AppendLine("  WHERE HDATE BETWEEN " + dateFrom + " AND " + dateTo);

            cmdGetNetSalesByProvider.AppendLine("  GROUP BY SP.NAME, SH.BUSI_TYPE");
            // Drops groups whose net total is NULL, such as providers with no sales in the range.
            cmdGetNetSalesByProvider.AppendLine("  HAVING SUM(SH.NetSales) is not NULL");

            clsDBProcess.DBSelect(new SqlCommand() { CommandText = cmdGetNetSalesByProvider.ToString() }, dtNetSalesByProvider);

            foreach (DataRow drResult in dtNetSalesByProvider.Rows)
            {
                // The lower-cased name is matched against a fixed set of channel keys, and each
                // known key adds to its own amount and count.
                switch (drResult["NAME"].ToString()?.ToLower())
                {
                    case "deliveroo":
                        salesInfo.FandBSplit.Ch_Deliveroo += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_Deliveroocnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;

                    case "talabat":
                        salesInfo.FandBSplit.Ch_Talabat += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_Talabatcnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "cleaneatme":
                        salesInfo.FandBSplit.Ch_CleanEatMe += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_CleanEatMecnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "noon":
                        salesInfo.FandBSplit.Ch_Noon += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_Nooncnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "munchon":
                        salesInfo.FandBSplit.Ch_MunchOn += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_MunchOncnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "careemnow":
                        salesInfo.FandBSplit.Ch_CareemNOW += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_CareemNOWcnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "eateasy":
                        salesInfo.FandBSplit.Ch_EatEasy += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_EatEasycnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "ubereat":
                        salesInfo.FandBSplit.Ch_UberEat += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_UberEatcnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "nownow":
                        salesInfo.FandBSplit.Ch_NowNow += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_NowNowcnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "amazon":
                        salesInfo.FandBSplit.Ch_Amazon += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_Amazoncnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "cofeapp":
                        salesInfo.FandBSplit.Ch_CofeApp += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_CofeAppcnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "instashop":
                        salesInfo.FandBSplit.Ch_Instashop += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_Instashopcnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "tawseel":
                        salesInfo.FandBSplit.Ch_Tawseel += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_Tawseelcnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "kitopi":
                        salesInfo.FandBSplit.Ch_Kitopi += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_Kitopicnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "chatfood":
                        salesInfo.FandBSplit.Ch_ChatFood += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_ChatFoodcnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "emareat":
                        salesInfo.FandBSplit.Ch_EMAREAT += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_EMAREATcnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "foodate":
                        salesInfo.FandBSplit.Ch_Foodate += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_Foodatecnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "coffeepik":
                        salesInfo.FandBSplit.Ch_CoffeePik += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_CoffeePikcnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "drivu":
                        salesInfo.FandBSplit.Ch_Drivu += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_Drivucnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "littlemees":
                        salesInfo.FandBSplit.Ch_Littlemees += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_Littlemeescnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "swan":
                        salesInfo.FandBSplit.Ch_Swan += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_Swancnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "joigifts":
                        salesInfo.FandBSplit.Ch_JoiGifts += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_JoiGiftscnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "smiles":
                        salesInfo.FandBSplit.Ch_Smiles += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_Smilescnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "entertainer":
                        salesInfo.FandBSplit.Ch_Entertainer += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_Entertainercnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    case "cari":
                        salesInfo.FandBSplit.Ch_Cari += clsUtil.str2decimal(drResult["NetSales"].ToString());
                        salesInfo.FandBSplit.Ch_Caricnt += clsUtil.str2int32(drResult["CNT"].ToString());
                        break;
                    // Names not in the list, including the empty name of sales without a provider,
                    // are split by business type. Type "R" goes to own delivery, and every other
                    // type goes to dine-in. Example: an unlisted provider with one R group
                    // (120.00, 3) and one group of another type (80.00, 2) adds 120.00 and 3 to
                    // own delivery, and 80.00 and 2 to dine-in.
                    default:
                        {
                            if (drResult["ORDER_TYPE"].ToString() == "R")
                            {
                                salesInfo.FandBSplit.Ch_OwnDelivery += clsUtil.str2decimal(drResult["NetSales"].ToString());
                                salesInfo.FandBSplit.Ch_OwnDeliverycnt += clsUtil.str2int32(drResult["CNT"].ToString());
                            }
                            else
                            {
                                salesInfo.FandBSplit.Ch_DineIn += clsUtil.str2decimal(drResult["NetSales"].ToString());
                                salesInfo.FandBSplit.Ch_DineIncnt += clsUtil.str2int32(drResult["CNT"].ToString());
                            }
                            break;
                        }

                }


            }
            // Sets FandBSplit to null when every public property of the split reads as null, so
            // the serializer's null skipping would omit it. Otherwise the filled split is kept.
            var FandBSplitValue = salesInfo?.FandBSplit;
            salesInfo.FandBSplit = typeof(SalesChannelsInfos).GetProperties().Any(property => property.GetValue(FandBSplitValue) != null)
                        ? salesInfo.FandBSplit
                        : null;
        }

        #region PrivateModels
        /// <summary>
        /// The request body: the collection nested under its own name.
        /// </summary>
        private class BaseIntegration<T>
        {
            public BaseIntegration(T salesDataCollection)
            {
                SalesDataCollection = salesDataCollection;
            }

            public T SalesDataCollection { get; set; }
        }

        /// <summary>
        /// Holds the item array. preparePOST always puts exactly one item in it.
        /// </summary>
        private class SalesDataCollection
        {
            public SalesInfo[] SalesInfo { get; set; }
        }

        /// <summary>
        /// One sales item holding the fields for both send types; preparePOST fills only those of
        /// its own type. Amounts and counts are carried as text.
        /// </summary>
        private class SalesInfo
        {
            public string UnitNo { get; set; }
            public string LeaseCode { get; set; }
            public string SalesDate { get; set; }
            public string SalesDateFrom { get; set; }
            public string SalesDateTo { get; set; }
            public string TransactionCount { get; set; }
            public string TotalSales { get; set; }
            public string NetSales { get; set; }
            public string Remarks { get; set; }
            /// <summary>
            /// A public field rather than a property. Json.NET serialises public fields by default,
            /// and the split starts with every amount and count at zero.
            /// </summary>
            public SalesChannelsInfos FandBSplit = new SalesChannelsInfos();
        }

        /// <summary>
        /// Per-channel totals, with a decimal net amount and an int count for each channel. The
        /// count properties end in cnt, and values stay zero for channels with no sales in the
        /// period.
        /// </summary>
        private class SalesChannelsInfos
        {
            public decimal Ch_Deliveroo { get; set; }
            public decimal Ch_DineIn { get; set; }
            public decimal Ch_Talabat { get; set; }
            public decimal Ch_CleanEatMe { get; set; }
            public decimal Ch_Noon { get; set; }
            public decimal Ch_MunchOn { get; set; }
            public decimal Ch_CareemNOW { get; set; }
            public decimal Ch_EatEasy { get; set; }
            public decimal Ch_UberEat { get; set; }
            public decimal Ch_OwnDelivery { get; set; }
            public decimal Ch_NowNow { get; set; }
            public decimal Ch_Amazon { get; set; }
            public decimal Ch_CofeApp { get; set; }
            public decimal Ch_Instashop { get; set; }
            public decimal Ch_Tawseel { get; set; }
            public decimal Ch_Kitopi { get; set; }
            public decimal Ch_ChatFood { get; set; }
            public decimal Ch_EMAREAT { get; set; }
            public decimal Ch_Foodate { get; set; }
            public decimal Ch_CoffeePik { get; set; }
            public decimal Ch_Drivu { get; set; }
            public decimal Ch_Littlemees { get; set; }
            public decimal Ch_Swan { get; set; }
            public decimal Ch_JoiGifts { get; set; }
            public decimal Ch_Smiles { get; set; }
            public decimal Ch_Entertainer { get; set; }
            public decimal Ch_Cari { get; set; }
            public int Ch_Deliveroocnt { get; set; }
            public int Ch_DineIncnt { get; set; }
            public int Ch_Talabatcnt { get; set; }
            public int Ch_CleanEatMecnt { get; set; }
            public int Ch_Nooncnt { get; set; }
            public int Ch_MunchOncnt { get; set; }
            public int Ch_CareemNOWcnt { get; set; }
            public int Ch_EatEasycnt { get; set; }
            public int Ch_UberEatcnt { get; set; }
            public int Ch_OwnDeliverycnt { get; set; }
            public int Ch_NowNowcnt { get; set; }
            public int Ch_Amazoncnt { get; set; }
            public int Ch_CofeAppcnt { get; set; }
            public int Ch_Instashopcnt { get; set; }
            public int Ch_Tawseelcnt { get; set; }
            public int Ch_Kitopicnt { get; set; }
            public int Ch_ChatFoodcnt { get; set; }
            public int Ch_EMAREATcnt { get; set; }
            public int Ch_Foodatecnt { get; set; }
            public int Ch_CoffeePikcnt { get; set; }
            public int Ch_Drivucnt { get; set; }
            public int Ch_Littlemeescnt { get; set; }
            public int Ch_Swancnt { get; set; }
            public int Ch_JoiGiftscnt { get; set; }
            public int Ch_Smilescnt { get; set; }
            public int Ch_Entertainercnt { get; set; }
            public int Ch_Caricnt { get; set; }
        }

        /// <summary>
        /// Moves the FandBSplit member to the end of a type's serialised member list, so it is
        /// written after a sales item's scalar fields. Types without that member are returned
        /// unchanged.
        /// </summary>
        private class SalesInfoContractResolver : DefaultContractResolver
        {
            protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
            {

                IList<JsonProperty> list = base.CreateProperties(type, memberSerialization);

                JsonProperty pTest = list.FirstOrDefault(p => p.PropertyName == "FandBSplit");
                if (pTest != null)
                {
                    //remove and re-add as last
                    list.Remove(pTest);
                    list.Add(pTest);
                }
                return list;
            }
        }
        #endregion
    }
}
