/*
 * Sends chat, document and image messages through an HTTP messaging service whose instance id and
 * token come from CF191 settings, and decides by order type whether a customer gets a receipt or
 * an order slip. Init reads the settings, fills the instance, message and check URLs from
 * templates, puts the token header on a shared HttpClient and validates the instance. Validate
 * stores its result in the valid flag of Initializer.UltraMsgController, which the CanSend checks
 * read. ValidateNumber sets IsPrint, and SendWhatsapp skips sending while IsPrint is true, so the
 * number check must come first. SendWhatsapp pads the slip, builds text from store details,
 * order-type text and a fixed footer, and passes it to SendImage on the thread pool.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DorteRel.Helper;
using RestSharp;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using static DorteRel.Pipe.WebApps.UltraMsgController;

namespace DorteRel.Pipe.WebApps
{

    public class UltraMsgController
    {
        public const string baseInstanceUrl = "https://api.ultramsg.com/{INSTANCE_ID}/instance/me";
        public const string baseMsgUrl = "https://api.ultramsg.com/{INSTANCE_ID}/messages/";
        public const string baseCheckUrl = "https://api.ultramsg.com/{INSTANCE_ID}/contacts/check";
        /// <summary>
        /// Init or InitData sets these. Token is sent both as a request header and inside each
        /// message body.
        /// </summary>
        private String instance;
        private HttpClient client = new HttpClient();
        private String Token;
        public string InstanceUrl { get; set; }
        public string MsgUrl { get; set; }
        public string CheckUrl { get; set; }
        /// <summary>
        /// Validate writes this flag on Initializer.UltraMsgController rather than on this, so only
        /// that shared instance's flag reflects validation.
        /// </summary>
        public bool valid;
        /// <summary>
        /// True after a number check fails or cannot be parsed. While it is set, SendWhatsapp
        /// returns without doing anything.
        /// </summary>
        public bool IsPrint;
        public async Task Init()
        {
            // When setting 1 is off, nothing is initialised: the URLs stay null, and no header is
            // added and no validation runs.
            if (!ZENMETOR.Util.clsUtil.str2Bool(ZENMETOR.Util.clsConfig.codevals("CF191", 1)))
            {
                return;
            }
           
            instance = ZENMETOR.Util.clsConfig.codevals("CF191", 2);
            Token = ZENMETOR.Util.clsConfig.codevals("CF191", 3);

            InstanceUrl = baseInstanceUrl.Replace("{INSTANCE_ID}", instance);
            MsgUrl = baseMsgUrl.Replace("{INSTANCE_ID}", instance);
            CheckUrl = baseCheckUrl.Replace("{INSTANCE_ID}", instance);
            client.DefaultRequestHeaders.Add("token", Token);
            // With no arguments, Validate keeps the URLs just built and only probes InstanceUrl.
            await Validate();

        }
        /// <summary>
        /// async void: the caller cannot await this, so a failed send is written to the error log
        /// instead of reaching the caller.
        /// </summary>
        public async void SendMsg(string phone, string body)
        {
            try
            {
            var data = new { token = Token, to = phone, body = body };
            var jsonInString = JsonConvert.SerializeObject(data);
            // MsgUrl ends with a slash, so this posts to messages/chat under the instance. A
            // non-success status throws from EnsureSuccessStatusCode and is logged by the catch.
            var httpResponse = await client.PostAsync(MsgUrl + "chat", new StringContent(jsonInString, Encoding.UTF8, "application/json"));
            httpResponse.EnsureSuccessStatusCode();
            string result = await httpResponse.Content.ReadAsStringAsync();

            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
            }

        }
        /// <summary>
        /// This method has no catch. Because it is async void, a failure here is raised on the
        /// captured context and never returned to the caller.
        /// </summary>
        public async void SendDocument(string phone, string fileName, string body, string caption)
        {
            var data = new { token = Token, to = phone, filename = fileName, document = body, caption = caption };
            var jsonInString = JsonConvert.SerializeObject(data);
            var httpResponse = await client.PostAsync(MsgUrl + "document", new StringContent(jsonInString, Encoding.UTF8, "application/json"));
            httpResponse.EnsureSuccessStatusCode();
            string result = await httpResponse.Content.ReadAsStringAsync();

        }
        public async void SendImage(string phone, Bitmap image, string caption)
        {
            try
            {
            MemoryStream ms = new MemoryStream();
            // The bitmap is re-encoded as JPEG and sent as Base64 in the image field. The stream
            // can be disposed afterwards because ToArray has already copied its bytes.
            image.Save(ms, ImageFormat.Jpeg);
            var base64 = Convert.ToBase64String(ms.ToArray());
            var data = new { token = Token, to = phone, image = base64, caption = caption };
            ms.Dispose();
            var jsonInString = JsonConvert.SerializeObject(data);
            var httpResponse = await client.PostAsync(MsgUrl + "image", new StringContent(jsonInString, Encoding.UTF8, "application/json"));
            httpResponse.EnsureSuccessStatusCode();
            string result = await httpResponse.Content.ReadAsStringAsync();
            }
            catch (Exception ex)
            {
                ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
            }
        }

        public async Task<bool> Validate(string instanceId = null, string token = null)
        {
            try
            {
                // Both arguments must be non-blank to switch instance and token. Otherwise the
                // current URLs and header are probed unchanged.
                if (!string.IsNullOrWhiteSpace(instanceId) && !string.IsNullOrWhiteSpace(token))
                {
                    InitData(instanceId, token);
                }
                // Any exception, including a non-success status from the instance endpoint, makes
                // the result false and clears the shared valid flag.
                var httpResponse = await client.GetAsync(InstanceUrl);
                httpResponse.EnsureSuccessStatusCode();
                Initializer.UltraMsgController.valid= true;
                return true;
            }
            catch (Exception e)
            {
                Initializer.UltraMsgController.valid = false;
                return false;
            }
        }
        /// <summary>
        /// Replaces the client's token header with the given token.
        /// </summary>
        private void InitData(string instance, string token)
        {
            // The URLs are rebuilt from the same templates Init uses, so later sends and number
            // checks go to the new instance.
            InstanceUrl = baseInstanceUrl.Replace("{INSTANCE_ID}", instance);
            MsgUrl = baseMsgUrl.Replace("{INSTANCE_ID}", instance);
            CheckUrl = baseCheckUrl.Replace("{INSTANCE_ID}", instance);
            Token = token;
            client.DefaultRequestHeaders.Remove("token");
            client.DefaultRequestHeaders.Add("token", token);
        }
        public void SendWhatsapp(string customerCode, string checkNumber, Bitmap slip, bool isForReceipt, string OrderType = null)
        {
            // IsPrint reflects the last ValidateNumber call on this instance. A failed check
            // suppresses the message entirely.
            if (IsPrint)
            {
                return;
            }
            // Returns to the caller at once. Errors inside the background work are written to the
            // error log instead of being returned.
            Task.Run(() =>
            {
                try
                {
                // The slip is copied onto a taller white canvas with 100 px above and 50 px below.
                // Example: a 576×800 slip gives a 576×950 image, with the slip occupying rows 100
                // to 899.
                int tempPadding = 100;
                int footerPadding = 50;
                var paddedBitmap = new Bitmap(slip.Width, slip.Height+tempPadding+footerPadding);

               
                    using (Graphics graphics = Graphics.FromImage(paddedBitmap))
                    { 
                        graphics.FillRectangle(Brushes.White, 0, 0, paddedBitmap.Width, paddedBitmap.Height);
                    }

                    using (Graphics graphics = Graphics.FromImage(paddedBitmap))
                    {
                        graphics.DrawImage(slip, 0, tempPadding, slip.Width, slip.Height);
                    }
                    // If no customer matches the code, no message is sent.
                    var customer = Repositories.CustomerRepository.GetCustomer(customerCode);
                if (customer != null)
                {
                   // A receipt goes out only when receipt sending is enabled for the order type,
                   // and an order slip only when slip sending is enabled. Both checks also require
                   // setting 1 and a passed validation.
                   if (CanSendReceipt(OrderType) & isForReceipt || CanSendOrderSlip(OrderType) && !isForReceipt)
                        {
                            var storeName = Util.GetStoreName();
                            var storePhone = Util.GetStorePhone(true);
                            var storeDialCode = Util.GetStoreDialCode();

                            // The customer's own dial code wins when present. Example: DialNumber
                            // "44" and Phone "123" give "+44123". When DialNumber is blank, the
                            // store dial code is used instead.
                            var whatsapp = string.IsNullOrWhiteSpace(customer["DialNumber"].ToString()) ? "+" + storeDialCode + customer["Phone"] : "+"+ customer["DialNumber"]+ customer["Phone"];

                            // The message starts with the store name, the store phone and the
                            // check number, each on its own line.
                            var msg = storeName + Environment.NewLine+storePhone;
                             msg = msg + Environment.NewLine + "Check: " + checkNumber;


                            if (isForReceipt)
                            {

                                // The receipt text is always looked up, but it is appended only
                                // when CanSendReceiptText allows it for this order type.
                                string extraText = GetReceiptExtraText(OrderType);

                                if (CanSendReceiptText(OrderType))
                                {
                                    msg = msg + Environment.NewLine + extraText;
                                }

                            }

                            else
                            {

                                // Slip text follows the same pattern, using the customer-order
                                // settings.
                                string extraText = GetCustomerOrderExtraText(OrderType);

                                if (CanSendCustomerOrderText(OrderType))
                                {
                                    msg = msg + Environment.NewLine + extraText;
                                }
                            }
                            // The join starts with an empty string, so the fixed footer begins on
                            // a new line after the last text line. Blank lines separate the two
                            // notice lines, the divider and the credit lines.
                            msg += string.Join(
                                Environment.NewLine,
                                     string.Empty,
                                "الرجاء عدم التواصل مع هذا الرقم, اذا كنت تريد الاستفسار تواصل مع الرقم في الاعلى",
                                string.Empty,
                                "Please do not contact this number, for any inquiries please contact the number above",
                                string.Empty,
                                "----------------------------------------",
                                string.Empty,
                                "*هذه الخدمة مقدمة بدعم من شركة*",
                                "*Renravel Middle East*",
                                string.Empty,
                                "*This service powered by Renravel Middle East*",
                                string.Empty,
                                "*www.renravel.example*");

                            // The send goes through Initializer.UltraMsgController, so that
                            // instance's token and URLs are used. SendImage logs its own failures.
                            Initializer.UltraMsgController.SendImage(whatsapp, paddedBitmap, msg);
                          
                        }

                }
                }
                catch (Exception ex)
                {
                    ZENMETOR.Util.clsUtil.writeerrlog(ex.ToString(), true);
                }
            });
        }

        /// <summary>
        /// Setting 5 is either one flag or a comma list resolved by order type, and only "1"
        /// enables the text. Example: "0,1,0,0" with a null order type picks index 1, "1", so the
        /// result is true. Unlike CanSendReceipt, this check ignores setting 1 and validation.
        /// </summary>
        public static bool CanSendReceiptText(string orderType= null)
        {
            string numbers = ZENMETOR.Util.clsConfig.codevals("CF191", 5);
            string result = "0";

            if(numbers.Split(new char[] { ',' }).Count() > 1)
            {
                result = CheckIfOrderTypeActive(orderType, numbers.Split(new char[] { ',' }));
            }
            else
            {
                result = numbers;
            }
            return result == "1";
        }

        /// <summary>
        /// Applies the same single-flag-or-list rule to setting 8, which controls the text added to
        /// order slips.
        /// </summary>
        public static bool CanSendCustomerOrderText(string orderType = null)
        {
            string numbers = ZENMETOR.Util.clsConfig.codevals("CF191", 8);
            string result = "0";

            if (numbers.Split(new char[] { ',' }).Count() > 1)
            {
                result = CheckIfOrderTypeActive(orderType, numbers.Split(new char[] { ',' }));
            }
            else
            {
                result = numbers;
            }
            return result == "1";
        }



        /// <summary>
        /// Null or unrecognised order types fall to the default branch and read setting 10.
        /// </summary>
        public static string GetReceiptExtraText(string orderType = null)
        {

            string result = string.Empty;
            switch (orderType)
            {
                case "DINEIN":
                case "D":
                    result = ZENMETOR.Util.clsConfig.codevals("CF191", 6);
                    break;

                case "DRIVETHRU":
                case "C":
                    result = ZENMETOR.Util.clsConfig.codevals("CF191", 11);
                    break;

                case "DELIVERY":
                case "R":
                    result = ZENMETOR.Util.clsConfig.codevals("CF191", 12);
                    break;

                default:
                    result = ZENMETOR.Util.clsConfig.codevals("CF191", 10);
                    break;
            }
            return result;
        }
        /// <summary>
        /// The mapping mirrors GetReceiptExtraText but reads settings 9, 14, 15 and 13.
        /// </summary>
        public static string GetCustomerOrderExtraText(string orderType = null)
        {

            string result = string.Empty;
            switch (orderType)
            {
                case "DINEIN":
                case "D":
                    result = ZENMETOR.Util.clsConfig.codevals("CF191", 9);
                    break;

                case "DRIVETHRU":
                case "C":
                    result = ZENMETOR.Util.clsConfig.codevals("CF191", 14);
                    break;

                case "DELIVERY":
                case "R":
                    result = ZENMETOR.Util.clsConfig.codevals("CF191", 15);
                    break;

                default:
                    result = ZENMETOR.Util.clsConfig.codevals("CF191", 13);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Needs three things: setting 1 equal to the exact string "1" (Init uses str2Bool
        /// instead), the setting-4 flag for the order type, and a passed validation. Example:
        /// "1,1,0,1" with "C" picks index 2, "0", so the result is false.
        /// </summary>
        public static bool CanSendReceipt(string orderType=null)
        {
            string numbers = ZENMETOR.Util.clsConfig.codevals("CF191", 4);
            string result = "0";

            if (numbers.Split(new char[] { ',' }).Count() > 1)
            {
                result = CheckIfOrderTypeActive(orderType, numbers.Split(new char[] { ',' }));
            }
            else
            {
                result = numbers;
            }
            return ZENMETOR.Util.clsConfig.codevals("CF191", 1) == "1" 
                && result == "1" && Initializer.UltraMsgController.valid;
        }

        /// <summary>
        /// The list order is dine-in, other, drive-thru, delivery. Any list with more than one
        /// entry needs all four positions, because indexing past the end throws
        /// IndexOutOfRangeException. Example: "1,0,1,1" with "R" returns options[3], "1".
        /// </summary>
        private static string CheckIfOrderTypeActive(string orderType, string[] options)
        {

            string result = string.Empty;
            switch (orderType)
            {
                case "DINEIN":
                case "D":
                    result = options[0];
                    break;

                case "DRIVETHRU":
                case "C":
                    result = options[2];
                    break;

                case "DELIVERY":
                case "R":
                    result = options[3];
                    break;

                default:
                    result = options[1];
                    break;
            }
            return result;
        }

        /// <summary>
        /// Applies the same three conditions as CanSendReceipt, reading the order-slip flags from
        /// setting 7.
        /// </summary>
        public static bool CanSendOrderSlip(string orderType = null)
        {
            string numbers = ZENMETOR.Util.clsConfig.codevals("CF191", 7);
            string result = "0";

            if (numbers.Split(new char[] { ',' }).Count() > 1)
            {
                result = CheckIfOrderTypeActive(orderType, numbers.Split(new char[] { ',' }));
            }
            else
            {
                result = numbers;
            }

            return ZENMETOR.Util.clsConfig.codevals("CF191", 1) == "1"
                && result == "1" && Initializer.UltraMsgController.valid;
        }


        public async Task< bool> ValidateNumber(string phone)
        {
            // For a GET request, RestSharp sends these parameters in the query string. The
            // content-type header is set even though there is no body.
            var ultraMsgClient = new RestClient(CheckUrl);
            var request = new RestRequest(CheckUrl, Method.GET);
            request.AddHeader("content-type", "application/json");
            request.AddParameter("token", Token);
            request.AddParameter("chatId", phone);
            request.AddParameter("nocache", "");

            var response = await ultraMsgClient.ExecuteAsync(request);
            string result = response.Content;

            try
            {
                var payload = Newtonsoft.Json.JsonConvert.DeserializeObject<CheckResponse>(result);
                // A null payload is forced into the catch, so it is treated the same as unparsable
                // content.
                if (payload == null) throw new Exception();


                // Status is compared after ToLower, so "VALID" matches. A null or any other status
                // sets IsPrint. The return value equals IsPrint, so true means the number did not
                // pass.
                if (payload.Status?.ToLower() == "valid")
                {
                    return (IsPrint = false);
                }
                return (IsPrint = true);
            }
            catch
            {
                return (IsPrint = true);
            }
        }

        /// <summary>
        /// Maps the status and chatId fields of the check reply. Only Status is read in this class.
        /// </summary>
        public class CheckResponse
        {
            [Newtonsoft.Json.JsonProperty("status")]
            public string Status { get; set; }

            [Newtonsoft.Json.JsonProperty("chatId")]
            public string ChatId { get; set; }
        }
    }
    
}
