/*
 * Runs a QR e-wallet payment over a websocket plus an HTTPS status check. ConnectAsync opens the
 * socket with a timeout and limited retries. OnMessage queues each parsed non-keepalive message,
 * and OnError queues exceptions, in _messages under lock(this). GetQRAndReferenceNumber and
 * WaitForPayment drain that queue by polling every 500 ms and taking the newest message.
 * GetQRAndReferenceNumber needs an open socket, so ConnectAsync must run first; WaitForPayment
 * reconnects by itself, and VaildatePayment uses only HTTPS. The QR request and the status query
 * are both signed with HMAC-SHA256 under the secret key, and after Dispose the wait methods return
 * null instead of throwing.
 */
using ZENMETOR.Util;
using Models;
using Models.Ewallet;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DorteRel.Helper;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using WebSocketSharp;

namespace DorteRel.PayMethodProcessors
{
    public class BenefitPay:EWalletBase
    {
        /// <summary>
        /// Set by BuildUrls; ConnectAsync reads WEBSOCKET_URL and VaildatePayment reads
        /// STATUSAPI_URL.
        /// </summary>
        protected string BASE_URL,WEBSOCKET_URL,STATUSAPI_URL;
        
        /// <summary>
        /// Replaced by a fresh instance on every connect attempt, with both handlers attached to
        /// each new instance.
        /// </summary>
        protected WebSocket ws;

        protected EWalletBenefitPaySettings _settings;



        /// <summary>
        /// Cancelled in Dispose so that pending connect and QR timeout delays finish at once.
        /// </summary>
        protected CancellationTokenSource disposeCancellation = new CancellationTokenSource();
        /// <summary>
        /// Shared queue written by the socket handlers and drained by the polling methods under
        /// lock(this); it holds parsed messages and Exception objects, and readers pick only
        /// MeesageBenefitPay entries.
        /// </summary>
        protected List<object> _messages = new List<object>();

        // Bumped under lock(this) when a QR wait times out, so the pending waiter stops.
        private int qrWaitVersion;




        /// <summary>
        /// Decides which errorCode values WaitForPayment accepts as a completed payment.
        /// </summary>
        public BenefitPayCodeDefinitions TransactionResponseCodes = new BenefitPayCodeDefinitions();

        /// <summary>
        /// Leaves _settings and the URLs unset, so a subclass using it must assign _settings and
        /// then call BuildUrls.
        /// </summary>
        protected BenefitPay()
        {

        }

        public BenefitPay(EWalletBenefitPaySettings benefitPaySettings) :this()
        {

            _settings = benefitPaySettings;

            BuildUrls();
        }

        /// <summary>
        /// A null ws yields false.
        /// </summary>
        public bool IsOpen => ws?.ReadyState == WebSocketState.Open ? true:false ;

        /// <summary>
        /// Recomputed on every access; ASCII encoding turns any non-ASCII character of the key into
        /// '?'.
        /// </summary>
        private byte[] KeyBytes => Encoding.ASCII.GetBytes(_settings.SecretKey);

        protected virtual void BuildUrls()
        {
            BASE_URL = !string.IsNullOrWhiteSpace(this._settings.BaseURL) ? this._settings.BaseURL : throw new Exception("You set up the BASE URL");

            WEBSOCKET_URL = "wss://" + this._settings.BaseURL + "/benefit-webcheckout/ws/webcheckout";

            STATUSAPI_URL = "https://" + this._settings.BaseURL + "/web/v1/merchant/transaction/check-status";


        }





        /// <summary>
        /// Each attempt races Connect against GET_Connect_DELEY. A timeout throws at once unless
        /// TryReconnectWhenTimeoutReached is set, in which case the state check below decides. Each
        /// failed attempt waits one second and is counted, so with the default TRY_CONNECT_COUNT of
        /// 3 the third failure throws.
        /// </summary>
        public override async Task ConnectAsync()
        {
            int notConnectCounter = 0;
            var isSucess = false;
            do
            {
                ws = new WebSocket(WEBSOCKET_URL);
                ws.EnableRedirection = true;
                ws.WaitTime = GET_Connect_DELEY;
                ws.SslConfiguration.EnabledSslProtocols = SslProtocols.Tls12;

                ws.OnMessage += OnMessage;
                ws.OnError += OnError;


                var timeout = Task.Delay(GET_Connect_DELEY, disposeCancellation.Token);
                // Connect blocks, so it runs on the thread pool where the timeout can race it.
                var connect = Task.Run(() => ws.Connect());
                var complete = await Task.WhenAny(connect, timeout);

                if (complete == timeout && !TryReconnectWhenTimeoutReached)
                {
                    // After disposal a timeout does not throw; the attempt loop ends instead.
                    if (!IsDisposed)
                       throw new TimeoutException("Connect to server timeout, try again later");
                    return;
                }
                else if (ws.ReadyState == WebSocketState.Open)
                {
                    isSucess = true;
                }
                else
                {
                    await Task.Delay(1000);
                    notConnectCounter++;
                    if (notConnectCounter == TRY_CONNECT_COUNT)
                    {
                        throw new Exception("Couldn't connect to the processer server");
                    }
                }
            } while (!isSucess);

        }

        public override async Task<QRResult> GetQRAndReferenceNumber(string checkNumber, double transactionAmount, string transactionCurrency)
        {
            try
            {
                // Parsed as (ReadyState == Open) == false, so this throws when ws is null or not
                // open.
                if (ws?.ReadyState == WebSocketState.Open == false)
                    throw new Exception("Not Connected");

                await Task.Run(() => ws.Send(JsonConvert.SerializeObject(CreateQRRequest(checkNumber, transactionAmount, transactionCurrency))));

                var QRTimoutTask = Task.Delay(GET_QR_DELEY, disposeCancellation.Token);
                // WaitForMeesageBenefitPayElement stops polling once a timeout bumps
                // qrWaitVersion, so it leaves later messages in the queue.
                var FindResult = Task.WhenAny(WaitForMeesageBenefitPayElement(), QRTimoutTask);

                var resultTask = await FindResult;


                if (resultTask == QRTimoutTask)
                {
                    lock (this)
                        qrWaitVersion++;
                    throw new TimeoutException("QR fetch timeout, try again later");
                }


                // Null when the waiter returned because qrWaitVersion changed.
                var resultObj = (resultTask as Task<MeesageBenefitPay>)?.Result;


                if(resultObj == null)
                    throw new Exception("Try again");


                // A reply that is not a qr action, or that lacks qrData, becomes an exception
                // carrying its data.message.
                if (resultObj.action != "qr" || resultObj.data.qrData==null)
                    throw new Exception(resultObj.data.message);


                return await Task.FromResult(new QRResult(CreateQRImage(resultObj.data.qrData),resultObj.data.referenceNumber));

            }
            catch(Exception ee)
            {
                // Once disposed, any failure, including the timeout, yields null.
                if(!IsDisposed)
                    throw;

                return null;
            }
        }

        public override async Task<string> WaitForPayment(params object[] parameter)
        {
            try
            {
                #region AUTO Reconnect part

                // Only this first reconnect can throw out of the method; reconnects inside the
                // loop swallow their errors.
                if (ws?.ReadyState == WebSocketState.Open == false)
                {
                    await ConnectAsync();
                }

                #endregion



                while (true)
                {

                    try
                    {

                    
                    await Task.Delay(500);

                    if (IsDisposed)
                        return null;

                    if (ws?.ReadyState == WebSocketState.Open == false)
                    {
                        try
                        {
                            await ConnectAsync();
                        }
                        catch 
                        {
                        }

                    }

                    MeesageBenefitPay result;
                    lock (this)
                    {
                        // The continue leaves the lock block, which releases the lock before the
                        // next round.
                        if (_messages.OfType<MeesageBenefitPay>().Count() == 0)
                            continue;

                        // Takes the newest message; older ones stay queued for later rounds.
                        result = (MeesageBenefitPay)_messages.OfType<MeesageBenefitPay>().Last();
                        _messages.Remove(result);
                    }

                    // The message has already been removed, so a non-transaction action is
                    // discarded.
                    if (result.action != "transaction")
                        continue;

                    var code = result.data.errorCode;

                    // A missing errorCode counts as paid. Otherwise the code must pass
                    // TransactionResponseCodes, and a failing code throws with errorDescription,
                    // or with the code itself when the description is blank.
                    if (code == null || TransactionResponseCodes.IsSuccessCode(code) == true)
                        return result.data.referenceNumber;
                    else
                        throw new Exception($"Error: {(string.IsNullOrWhiteSpace(result.data.errorDescription) ? code : result.data.errorDescription)}");
                }

                catch (Exception ee)
                {

                    // Any exception ends the loop by rethrowing or returning null; it is not
                    // retried.
                    if (!IsDisposed)
                        throw;

                    return null;
                }

                }

            }
            catch (Exception ee)
            {

                if (!IsDisposed)
                    throw;

                return null;
            }
        }

        /// <summary>
        /// Asks the status API whether refNumber was paid. It returns (true, amount) when
        /// response.status equals "success" ignoring case; any other reply is logged and gives
        /// (false, -1).
        /// </summary>
        public async override Task<Tuple<bool,double> > VaildatePayment(string refNumber)
        {
            int validateErrorCount = 0;

            return await ValidateWithRetry();

            async Task<Tuple<bool, double>> ValidateWithRetry()
            {
                try
                {
                    
                    using (var httpClient = new HttpClient())
                    {

                        // The quoted values are part of the signed string, and the same string is
                        // sent as the query, so both must change together.
                        string data = $"merchant_id=\"{_settings.MerchantID}\"&reference_id=\"{refNumber}\"";


                        httpClient.DefaultRequestHeaders.Add("X-FOO-Signature-Type", "KEYVAL");
                        httpClient.DefaultRequestHeaders.Add("X-CLIENT-ID", _settings.AppID);
                        httpClient.DefaultRequestHeaders.Add("X-FOO-Signature", this.CalcHashOfData(data));

                        string url = STATUSAPI_URL + "?" + data;

                        // The pair travels in the query string and the POST has no body.
                        HttpResponseMessage response = await httpClient.PostAsync(url, null);

                        var ResponseText = await response.Content.ReadAsStringAsync();

                        var json = JsonConvert.DeserializeObject<JToken>(ResponseText);

                        if(json["response"] != null)
                        {
                           if (json["response"]["status"].Value<string>().Equals("success", StringComparison.OrdinalIgnoreCase))
                           {
                                return Tuple.Create<bool, double>(true, json["response"]["amount"].Value<double>());
                            }
                            else
                            {
                                clsUtil.writeerrlog(json.ToString(),true);
                                return Tuple.Create<bool, double>(false, -1);
                            }
                        }
                        else
                        {
                            clsUtil.writeerrlog(json.ToString(),true);
                            return Tuple.Create<bool, double>(false, -1);
                        }
                    }

                }
                catch
                {
                    // Only exceptions reach here. With the counter at 0, 1 and 2 the call retries
                    // after 2 s, so the fourth failure returns (false, -1) and resets the counter.
                    if(validateErrorCount++ < 3)
                    {
                        await Task.Delay(2000);
                        return await ValidateWithRetry();
                    }
                   
                    validateErrorCount = 0;
                    return Tuple.Create<bool, double>(false, -1);
                }
            }
        }


        /// <summary>
        /// Captures qrWaitVersion and returns null once it moves. Otherwise it removes and returns
        /// the newest queued message of any action, and between 500 ms polls it reconnects silently
        /// while the socket is closed.
        /// </summary>
        private async Task<MeesageBenefitPay> WaitForMeesageBenefitPayElement()
        {
            // Deferred query, so each Count() below re-reads the current list inside the lock.
            var enumebale =_messages.Where(x => x is MeesageBenefitPay);
            int version;
            lock (this)
                version = qrWaitVersion;

            while(true){

                lock (this)
                {
                    if (version != qrWaitVersion)
                        return null;

                    if (enumebale.Count() != 0)
                    {
                        var MeesageBenefitPayObj= (MeesageBenefitPay)enumebale.Last();
                        _messages.Remove(MeesageBenefitPayObj);
                        return (MeesageBenefitPayObj);
                    }
                }

                await Task.Delay(500);

                try
                {
                      if (ws?.ReadyState == WebSocketState.Open == false)
                 await ConnectAsync();

                }
                catch
                {

                    
                }

            }

        }

        /// <summary>
        /// The hash is computed last because it reads the fields set above.
        /// </summary>
        protected virtual MeesageBenefitPay CreateQRRequest(string checkNumber, double transactionAmount, string transactionCurrency)
        {
           var  qrmessage = new MeesageBenefitPay();

            qrmessage.action = "generateqr";


                qrmessage.data.merchantId = _settings.MerchantID;
                // Uses the invariant culture's format, and the signed hash covers this same string.
                qrmessage.data.transactionAmount = transactionAmount.ToString(CultureInfo.InvariantCulture);
                qrmessage.data.transactionCurrency = transactionCurrency;
                qrmessage.data.appId = _settings.AppID;
                // Appends the local time as HHmmss, so check "1234" at 14:05:09 gives
                // "1234140509".
                qrmessage.data.referenceNumber = checkNumber + DateTime.Now.ToString("HHmmss");
                qrmessage.data.secureHash = CreateHashOfQRMessage();
                


            return qrmessage;


            // Signs name="value" pairs in alphabetical order, comma-separated with no trailing
            // comma, e.g. appId="A",merchantId="M",…,transactionCurrency="C".
            string CreateHashOfQRMessage()
            {
                var stringBuilder = new StringBuilder();
                stringBuilder.Append($"appId=\"{qrmessage.data.appId}\",");
                stringBuilder.Append($"merchantId=\"{qrmessage.data.merchantId}\",");
                stringBuilder.Append($"referenceNumber=\"{qrmessage.data.referenceNumber}\",");
                stringBuilder.Append($"transactionAmount=\"{qrmessage.data.transactionAmount}\",");
                stringBuilder.Append($"transactionCurrency=\"{qrmessage.data.transactionCurrency}\"");
                return CalcHashOfData(stringBuilder.ToString());
            }
        }

        /// <summary>
        /// Base64 of HMAC-SHA256 over the ASCII bytes of data, keyed by KeyBytes.
        /// </summary>
        public virtual string CalcHashOfData(string data)
        {
            var datainBytes = Encoding.ASCII.GetBytes(data);

            using (var hmac = new System.Security.Cryptography.HMACSHA256(KeyBytes))
            {
                return Convert.ToBase64String(hmac.ComputeHash(datainBytes));
            }

        }


        private void OnError(object sender, ErrorEventArgs e)
        {
            // The readers select only MeesageBenefitPay entries, so they never return these.
            lock (this)
                _messages.Add(e.Exception);
        }

        /// <summary>
        /// Synchronized serializes the handler calls on this instance; readers of _messages take
        /// the same lock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        private void OnMessage(object sender, MessageEventArgs e)
        {
            try
            {
                if (!e.IsText)
                    return;
                // Malformed JSON, or text that deserializes to null, throws and is dropped by the
                // catch.
                var resultObj = JsonConvert.DeserializeObject<MeesageBenefitPay>(e.Data);

     
                // A keepalive is serialized again and sent back instead of being queued.
                if (resultObj.action != "keepalive")
                     _messages.Add(resultObj);
                else
                    ws.Send(JsonConvert.SerializeObject(resultObj));

            }
            catch
            {
                return;
            }
        }


        public new void Dispose()
        {
            // IsDisposed is set before cancelling, so waiters woken by the cancelled delays return
            // null rather than throw.
            base.Dispose();

            disposeCancellation.Cancel();

            if (ws != null && ws.ReadyState != WebSocketState.Closed)
            {
                ws.CloseAsync();
            }

            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs the same shutdown; Dispose suppresses it once called.
        /// </summary>
        ~BenefitPay()
        {
            this.Dispose();
        }
    }


}
