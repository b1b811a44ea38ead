/*
 * Handles Thawani e-wallet payments over its HTTP API and sends the configured key in the
 * X-API-Key header of every request. ConnectAsync checks the key and loads stored Thawani
 * references from the sales repository. GetQRAndReferenceNumber records the amount and check
 * number, posts the amount, and returns a QR image of the code it gets back. WaitForPayment then
 * polls recent transactions for a new match, and VaildatePayment checks a reference by fetching
 * that single transaction. Disposal cancels a pending QR wait, and once IsDisposed is set the
 * request methods return null.
 */
using Models.EInvoice;
using Models.Ewallet;
using Newtonsoft.Json;
using DorteRel.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace DorteRel.PayMethodProcessors
{
    public class ThawaniPay : EWalletBase
    {
        protected Models.EWalletThawaniPaySettings _settings;

        private double TransactionAmount { get; set; }
        private string PhoneNumber { get; set; }

        public ThawaniPayCodeDefinitions TransactionResponseCodes = new ThawaniPayCodeDefinitions();
        /// <summary>
        /// Cancelled by Dispose; this ends the delay that bounds the QR request, and the request
        /// then fails as a timeout.
        /// </summary>
        protected CancellationTokenSource disposeCancellation = new CancellationTokenSource();

        /// <summary>
        /// References in the form "phone-invoice". The list stays empty until ConnectAsync loads
        /// it, and WaitForPayment skips any transaction already listed here.
        /// </summary>
        private List<string> Invoices = new List<string>();
        public ThawaniPay(Models.EWalletThawaniPaySettings settings)
        {
            _settings = settings;
        }

        public override Task ConnectAsync()
        {
            // A missing key or missing settings throw TimeoutException before any request is made.
            if (string.IsNullOrWhiteSpace(_settings?.ApiKey))
            {
                throw new TimeoutException("Invalid API Key");
            }
            Invoices = SalesRepository.GetThawaniReferenceNumbers();
            return Task.Delay(100);
        }

        public override async Task<QRResult> GetQRAndReferenceNumber(string checkNumber, double transactionAmount, string transactionCurrency)
        {
            try
            {
                TransactionAmount = transactionAmount;
                // The amount and check number are kept for WaitForPayment and
                // GetTransactionInvoiceNo, which compare them with each transaction's Amount and
                // MobilePhone.
                PhoneNumber = checkNumber;
                ThawaniPayRequest qr = new ThawaniPayRequest() { Amount = transactionAmount };

                using (HttpClient client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Add("X-API-Key", _settings.ApiKey);
                    var data = new StringContent(JsonConvert.SerializeObject(qr), Encoding.UTF8, "application/json");

                    // The POST races a delay of GET_QR_DELEY. If the delay finishes first or is
                    // cancelled, a TimeoutException is thrown while the POST keeps running.
                    var task = Task.Delay(GET_QR_DELEY, disposeCancellation.Token);
                    var completedTask = await Task.WhenAny(client.PostAsync("https://v12.thawani.om/api/v1/payments/qr", data), task);
                    if (completedTask != task)
                    {
                        // The completed task here is the POST, so Result does not block; a failed
                        // POST throws from Result into the catch below.
                        var response = (completedTask as Task<HttpResponseMessage>)?.Result;
                        if (response != null)
                        {
                            if (response.IsSuccessStatusCode == true)
                            {
                                ThawaniPayResponse returnResult = JsonConvert.DeserializeObject<ThawaniPayResponse>(await response.Content.ReadAsStringAsync());

                                if (returnResult.Success == true)
                                {
                                    ZENMETOR.Util.clsUtil.writeerrlog("Thawani QR Code: " + returnResult.Data.Code, true);
                                    return new QRResult(CreateQRImage(returnResult.Data.Code), checkNumber); ;
                                }
                                else
                                    throw new Exception(returnResult.Description);

                            }
                            else
                                throw new Exception("Error getting Thawani QR, try again later");
                        }
                        else
                            throw new Exception("Try again");
                    }
                    else
                        throw new TimeoutException("QR fetch timeout, try again later");
                }
            }
            catch (Exception ex)
            {
                // When IsDisposed is set, every failure, including the timeout from a cancelled
                // wait, returns null instead of an exception.
                if (!IsDisposed)
                    throw ex;
                else
                    return null;
            }

        }

        public override Task<string> WaitForPayment(params object[] data)
        {
            // Polls the first 100 transactions every 10 seconds until a match is found or the
            // instance is disposed; request and parsing errors are ignored and the loop continues.
            return Task.Run(async () =>
             {
                 using (var client = new HttpClient())
                 {
                     client.DefaultRequestHeaders.Add("X-API-Key", _settings.ApiKey);

                     var ret = string.Empty;
                     var found = false;
                     do
                     {
                         try
                         {
                             try
                             {
                                 if (IsDisposed)
                                     return null;

                                 var response = await client.GetAsync("https://v12.thawani.om/api/v1/payments/transactions?limit=100&skip=0");
                                 response.EnsureSuccessStatusCode();
                                 var responseBody = await response.Content.ReadAsStringAsync();
                                 var transactions = JsonConvert.DeserializeObject<ThawaniTransactions>(responseBody);

                                 if (transactions != null && transactions?.Data?.Items?.Count() > 0)
                                 {
                                     // A match has PaymentStatus 2, exactly the stored amount, the
                                     // stored phone compared case-insensitively, and a date within
                                     // the last 5 minutes in local time.
                                     foreach (var item in transactions.Data.Items.Where(m => m.PaymentStatus == 2 && m.Amount == TransactionAmount && m.MobilePhone.Equals(PhoneNumber, StringComparison.OrdinalIgnoreCase) && m.Date.ToLocalTime() >= DateTime.Now.AddMinutes(-5)))
                                     {
                                         // When there are several new matches, the last one in the
                                         // list wins, because each one overwrites ret.
                                         if (!Invoices.Any(m => m == $"{PhoneNumber}-{item.Invoice}"))
                                         {
                                             ret = item.Invoice;
                                             found = !string.IsNullOrWhiteSpace(ret);
                                         }
                                     }
                                 }
                                 else
                                 {
                                     found = false;
                                 }
                             }
                             catch
                             {
                             }
                         }
                         finally
                         {
                             // The finally block also runs on the disposed return above, so a
                             // disposed wait still takes 10 seconds before it yields null.
                             await Task.Delay(10000);
                         }

                     } while (!found);

                     return ret;
                 }
             });
        }

        /// <summary>
        /// The payment is valid when the transaction refNumber exists and was paid from this
        /// check's phone; the amount is the one asked for.
        /// </summary>
        public override async Task<Tuple<bool, double>> VaildatePayment(string refNumber)
        {
            // A disposed instance yields null here, which counts as an invalid payment.
            var invoice = await GetTransactionInvoiceNo(refNumber);
            return Tuple.Create(!string.IsNullOrWhiteSpace(invoice), TransactionAmount);
        }

        private async Task<string> GetTransactionInvoiceNo(string invoiceNo)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    if (IsDisposed)
                        return null;

                    client.DefaultRequestHeaders.Add("X-API-Key", _settings.ApiKey);

                    var response = await client.GetAsync($"https://v12.thawani.om/api/v1/payments/transaction/{invoiceNo}");
                    response.EnsureSuccessStatusCode();
                    var responseBody = await response.Content.ReadAsStringAsync();
                    var result = JsonConvert.DeserializeObject<ThawaniSingleTransaction>(responseBody);

                    // A null MobilePhone throws here and, like an HTTP error from
                    // EnsureSuccessStatusCode, ends in the catch, which returns an empty string.
                    if (result?.Data != null && result.Data?.MobilePhone.Equals(PhoneNumber, StringComparison.OrdinalIgnoreCase) == true)
                        return result?.Data?.Invoice;
                    else
                        return string.Empty;
                }
            }
            catch
            {
                return string.Empty;
            }

        }

        public void Dispose()
        {
            base.Dispose();
            // Cancelling the token ends a pending QR wait early instead of waiting out
            // GET_QR_DELEY.
            disposeCancellation.Cancel();
            GC.SuppressFinalize(this);
        }

        ~ThawaniPay()
        {
            // Runs the same teardown when the object is finalized without an explicit Dispose;
            // Dispose suppresses finalization so the teardown does not run twice.
            Dispose();
        }
    }
}
