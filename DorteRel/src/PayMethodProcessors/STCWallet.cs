/*
 * Handles QR wallet payments against an HTTP inquiry service. The constructor decrypts the user
 * name, password and service URL once. Every request sends them, together with the merchant ID, as
 * headers, with a body built by CreateInquiryRequestMessage. GetQRAndReferenceNumber builds an EMV
 * merchant QR payload ending in a CRC and returns its image plus a generated reference number.
 * That reference is then given either to WaitForPayment, which polls until a transaction appears,
 * or to VaildatePayment for a single check.
 */
using Models;
using Models.Ewallet;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RegistrationHelpers;
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using static ZENMETOR.Util.clsUtil;

namespace DorteRel.PayMethodProcessors
{
    public class STCWallet : EWalletBase
    {
        private EWalletSTCPAYSettings _settings;
        private readonly string _username;
        private readonly string _password;
        private readonly string _paymentInquiryUrl;

        public STCWallet(EWalletSTCPAYSettings settings)
        {
            _settings = settings;
            // Decryption happens once per instance, so changed stored values only take effect in a
            // new instance.
            _username = EncryptDecrypt.Decrypt(getPOPsDatValue("STC", "STC_USERNAME"));
            _password = EncryptDecrypt.Decrypt(getPOPsDatValue("STC", "STC_PASSWORD"));
            _paymentInquiryUrl = EncryptDecrypt.Decrypt(getPOPsDatValue("STC", "STC_WEBSERVICE_URL"));
        }

        public override async Task ConnectAsync()
        {
            using (var http = new HttpClient())
            {
                http.DefaultRequestHeaders.Add("X-ClientCode", _settings.MerchantID);
                http.DefaultRequestHeaders.Add("X-UserName", _username);
                http.DefaultRequestHeaders.Add("X-Password", _password);
                // Only the HTTP status of this inquiry is checked and the body is ignored, so
                // ConnectAsync succeeds whenever the service returns a success code and throws
                // HttpRequestException otherwise.
                var inquiry = new PaymentInqueryRequestMessage
                {
                    RefNum = "-1"
                };

                var response = await http.PostAsync(_paymentInquiryUrl, CreateInquiryRequestMessage(inquiry));
                response.EnsureSuccessStatusCode();
            }
        }

        public override Task<QRResult> GetQRAndReferenceNumber(string checkNumber, double transactionAmount, string transactionCurrency)
        {
            return Task.Run(() =>
            {
                using (var currencyToISO417Adapter = new CurrencyToISO417Adapter())
                {
                    // The reference is checkNumber followed by the local time as HHmmss, e.g.
                    // check 1234 at 14:05:09 gives 1234140509, so the same check gets a new
                    // reference each second.
                    var stcPayRefNumber = checkNumber + DateTime.Now.ToString("HHmmss");

                    EmvQRBuilder builder = new EmvQRBuilder();
                    // Tags are appended in ascending ID order. The amount is written with the
                    // invariant culture, so 12.5 is always written as 12.5 and never as 12,5. Tags
                    // 53 and 58 both come from the adapter's conversion of transactionCurrency.
                    builder
                        .AppendTag("00", "01")
                        .AppendTag("01", "12")
                        .AppendTagTemplate("44", new[]
                        {
                                new EmvQrItem("00", $"com.merchant.{_settings.MerchantName}"),
                                new EmvQrItem("01", "STCPAY"),
                                new EmvQrItem("02", _settings.MerchantID),
                                new EmvQrItem("03", _settings.TellerID)
                        })
                        .AppendTag("52", _settings.MerchantCategoryCode)
                        .AppendTag("53", currencyToISO417Adapter.ConvertTo(transactionCurrency))
                        .AppendTag("54", transactionAmount.ToString(System.Globalization.CultureInfo.InvariantCulture))
                        .AppendTag("55", "02") // Indicates that the amount is the final amount
                        .AppendTag("58", currencyToISO417Adapter.DetrmineCurrencyCountry(transactionCurrency))
                        .AppendTag("59", _settings.MerchantName)
                        .AppendTag("60", _settings.MerchantCity)
                        .AppendTagTemplate("62", new[]
                        {
                                new EmvQrItem("01", checkNumber),
                                new EmvQrItem("03", _settings.BranchID),
                                new EmvQrItem("05", stcPayRefNumber),
                                new EmvQrItem("07", _settings.TellerID),
                        });
                    // The CRC covers the whole payload plus the tag 63 ID and its length 04, which
                    // will precede it, so this must be the last tag appended; any tag added after
                    // it would not match the checksum.
                    builder.AppendTag("63", CalculateCrc16(builder.ToString() + "6304"));

                    var QRvalue = builder.ToString();

                    // The reference number is returned with the image so the caller can pass it to
                    // WaitForPayment or VaildatePayment.
                    return Task.FromResult(new QRResult(CreateQRImage(QRvalue), stcPayRefNumber));
                }
            });
        }

        public override Task<string> WaitForPayment(params object[] data)
        {
            return Task.Run(async () =>
            {
                using (var http = new HttpClient())
                {
                    http.DefaultRequestHeaders.Add("X-ClientCode", _settings.MerchantID);
                    http.DefaultRequestHeaders.Add("X-UserName", _username);
                    http.DefaultRequestHeaders.Add("X-Password", _password);
                    // data[0] must hold the reference from GetQRAndReferenceNumber; an empty data
                    // array throws before polling starts.
                    var inquiry = new PaymentInqueryRequestMessage
                    {
                        RefNum = data[0].ToString()
                    };

                    JToken responseObj = null;
                    bool passed =  false;

                    // Polls every two seconds until the last entry of TransactionList exists; the
                    // loop ends only on that or on disposal, with no time limit.
                    do
                    {
                        try
                        {
                            // Cleared on each pass so that a response from a failed pass is never
                            // read as the result.
                            responseObj = null;

                            if (IsDisposed)
                            {
                                // A disposed instance ends the wait with null instead of a
                                // reference.
                                return null;
                            }

                            var response = await http.PostAsync(_paymentInquiryUrl, CreateInquiryRequestMessage(inquiry));
                            response.EnsureSuccessStatusCode();

                            var responseMessage = await response.Content.ReadAsStringAsync();

                            responseObj = JsonConvert.DeserializeObject<JToken>(responseMessage);

                            if (responseObj["PaymentInqueryResponseMessage"]?["TransactionList"]?.Last != null)
                            {
                                passed = true;
                                // continue in a do-while jumps to the while test, which now exits;
                                // the finally block still waits two seconds before the method
                                // returns.
                                continue;
                            }

                            passed = false;
                        }
                        catch
                        {

                        }
                        finally
                        {
                            // Runs after every pass, including the successful one and any
                            // swallowed failure such as a network error or an unparsable body, so
                            // failures are simply retried.
                            await Task.Delay(2000);
                        }
                    } while (!passed);

                    // Returns the STCPayRefNum of the last transaction in the list, not the
                    // reference that was polled.
                    return responseObj["PaymentInqueryResponseMessage"]["TransactionList"].Last["STCPayRefNum"].ToString();
                }
            });
        }

        /// <summary>
        /// Asks once for the transactions of refNumber: paid when there is one, with the amount of
        /// the last.
        /// </summary>
        public override async Task<Tuple<bool, double>> VaildatePayment(string refNumber)
        {
            using (var http = new HttpClient())
            {
                http.DefaultRequestHeaders.Add("X-ClientCode", _settings.MerchantID);
                http.DefaultRequestHeaders.Add("X-UserName", _username);
                http.DefaultRequestHeaders.Add("X-Password", _password);

                var response = await http.PostAsync(_paymentInquiryUrl, CreateInquiryRequestMessage(new PaymentInqueryRequestMessage { RefNum = refNumber }));
                response.EnsureSuccessStatusCode();
                // The null-conditional operators make a response that lacks the message or the
                // list count as unpaid instead of throwing.
                var last = JsonConvert.DeserializeObject<JToken>(await response.Content.ReadAsStringAsync())["PaymentInqueryResponseMessage"]?["TransactionList"]?.Last;
                // The amount is parsed from the Amount text of the last transaction; an unpaid
                // result carries 0.
                return Tuple.Create(last != null, last == null ? 0d : ZENMETOR.Util.clsUtil.str2float(last["Amount"]?.ToString()));
            }
        }

        /// <summary>
        /// Puts the serialized inquiry, with null properties omitted, as the value of a
        /// PaymentInqueryRequestMessage property in an outer JSON object, and sends it as UTF-8
        /// application/json.
        /// </summary>
        private HttpContent CreateInquiryRequestMessage(PaymentInqueryRequestMessage inquiry)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("{");
            sb.AppendLine("\"PaymentInqueryRequestMessage\": ");
            sb.AppendLine(JsonConvert.SerializeObject(inquiry, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            }));
            sb.AppendLine("}");

            return new StringContent(sb.ToString(), Encoding.UTF8, "application/json");
        }

        /// <summary>
        /// Computes CRC-16 over the UTF-8 bytes with polynomial 0x1021, initial value 0xFFFF, most
        /// significant bit first and no final XOR, and returns four upper-case hex digits; for the
        /// text 123456789 it gives 29B1.
        /// </summary>
        private static string CalculateCrc16(string data)
        {
            ushort crc = 0xFFFF;
            foreach (byte b in Encoding.UTF8.GetBytes(data))
            {
                // Each byte enters the high half of the register, and the eight shifts then apply
                // the polynomial whenever the top bit is shifted out.
                crc ^= (ushort)(b << 8);
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return crc.ToString("X4");
        }
    }
}
