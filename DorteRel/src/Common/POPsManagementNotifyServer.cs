/*
 * Sends push notifications about till events to every configured branch through Firebase Cloud
 * Messaging. SendNotify returns at once and works on a background task. That task checks internet
 * access, reads branch codes and names from configuration and builds a title and body for the
 * event type. It then reuses or renews an OAuth2 token cached in BAS_D and posts one message per
 * branch, whose topic is the branch code followed by the event type's MethodAttribute Name.
 */
using ZENMETOR.Util;
using Models;
using Models.CSharp;
using Models.Enum;
using Models.FirebaseOAuth2;
using Newtonsoft.Json;
using NorsaBex.Helper;
using RegistrationHelpers;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace DorteRel.Common
{
    public class POPsManagementNotifyServer
    {
        /// <summary>
        /// Firebase Cloud Messaging HTTP v1 send endpoint; each branch message is posted here.
        /// </summary>
        public const string baseUrl = "https://fcm.googleapis.com/v1/projects/YOUR_FIREBASE_PROJECT_ID/messages:send";

        public bool CanSendNotification { get; private set; } 
        /// <summary>
        /// The values of a notification given one by one, as the array the notification types read.
        /// </summary>
        public void SendNotify(POPsManagemntNotificationType notifyType, params object[] parameters)
        {
            // The cast binds the call to the object overload; passing the array uncast would
            // select this params overload again and recurse.
            SendNotify(notifyType, (object)parameters);
        }

        public void SendNotify(POPsManagemntNotificationType notifyType, object parameters)
        {
            // Runs unawaited, so callers neither wait for the send nor see its errors.
            Task.Run(async () =>
            {
                try
                {
                    string topic = string.Empty;
                    string title = string.Empty;
                    string body = string.Empty;
                    string branches = string.Empty;
                    string branchNames = string.Empty;

                    //! check internet connection
                    // if no internet no need to enter and waste cpu and ram.
                    if (!await ActiviationHelper.IsInternetConnectedAsync("vendor-site.example", 15000))
                    {
                        return;
                    }

                    // Fetch branches from BAS_D
                    branches = clsConfig.codevals("CF189", 14);
                    // Both values are pipe-separated lists read in parallel, so the name at index
                    // i labels the branch code at index i.
                    branchNames = clsConfig.codevals("CF189", 1);

                    if (string.IsNullOrWhiteSpace(branches) || branches.Split('|').Count() < 1)
                        return;

                    // A type whose Name is empty or blank stops here and sends nothing.
                    var method = notifyType.GetAttribute<MethodAttribute>().Name;

                    if (string.IsNullOrWhiteSpace(method))
                        return;

                    switch (notifyType)
                    {
                        case POPsManagemntNotificationType.Tender:
                            {
                                object[] parameter = parameters as object[];
                                // parameter[0] is the check number and parameter[1] the amount,
                                // shown with three decimals, e.g. 12.5 becomes 12.500.
                                body = string.Format("Check Number: {0}{1}Order Amount: {2}", parameter[0].ToString(), Environment.NewLine, double.Parse(parameter[1].ToString()).ToString("0.000"));
                                title = "Order Tendered";
                                break;
                            }
                        case POPsManagemntNotificationType.CashierIn:
                            {
                                object[] parameter = parameters as object[];
                                body = string.Format("Amount: {0}", double.Parse(parameter[0].ToString()).ToString("0.000"));
                                title = "Cashier In";
                                break;
                            }
                        case POPsManagemntNotificationType.CashierOut:
                            {
                                // A first value of "0" means a plain cashier out and any other
                                // value means end of day. Values 1 to 3 are the in, out and
                                // over/short amounts, joined by pipes in the body.
                                var isCashierOutBtn = false;
                                object[] parameter = parameters as object[];

                                // Not End of Day
                                if (parameter[0].ToString() == "0")
                                    isCashierOutBtn = false;
                                // End of Day
                                else
                                    isCashierOutBtn = true;

                                body = string.Format("Cashier-In Amount: {0}|Cashier-Out Amount: {1}|Cash Over/Short Amount: {2}"
                                         , double.Parse(parameter[1].ToString()).ToString("0.000")
                                         , double.Parse(parameter[2].ToString()).ToString("0.000")
                                         ,double.Parse(parameter[3].ToString()).ToString("0.000"));
                                title = isCashierOutBtn ? "Cashier Out (End of Day)" : "Cashier Out";
                                break;
                            }
                        case POPsManagemntNotificationType.CancelledOrder:
                            {
                                bool isNormal = false;
                                object[] parameter = parameters as object[];

                                // A first value of "1" marks a void and anything else a refund;
                                // the amount is read from parameter[2].
                                if (parameter[0].ToString() == "1")
                                    isNormal = false;
                                else
                                    isNormal = true;

                                body = string.Format("Amount: {0}", double.Parse(parameter[2].ToString()).ToString("0.000"));

                                body = body.Replace("|", Environment.NewLine);
                                title = isNormal ? "Order Refund" : " Order Void";
                                break;
                            }
                        case POPsManagemntNotificationType.BackOffice:
                            {
                                // This type formats the parameters object itself as the employee
                                // name instead of indexing an array.
                                body = string.Format("Employee Name: {0}", parameters.ToString());
                                title = "Back Office Unautorized Access";
                                break;
                            }
                        case POPsManagemntNotificationType.PCTimeChanged:
                            {
                                object[] parameter = parameters as object[];
                                // parameter[0] and parameter[1] are the old and new date, and
                                // parameter[2] is the name shown in brackets in the title.
                                body = string.Format("Date changed from: {0} to {1}", parameter[0].ToString(), parameter[1]).ToString();
                                title = string.Format("[{0}]", parameter[2]) + " Is trying to change the date has been changed";
                                break;
                            }
                        default:
                            // Other types keep an empty title and body and are still sent.
                            break;
                    }

                    string query = @"SELECT FILED16 AS AuthToken, FILED17 AS ExpiresIn 
                                      FROM BAS_D
                                      WHERE BASH_CODE = 'CF' AND BASD_CODE = 189";

                    // FILED16 holds the cached access token and FILED17 its expiry, both in
                    // configuration row CF 189.
                    DataRow dr = clsDBProcess.DBSelectOneRow2(query,true);
                    var authToken = dr["AuthToken"]?.ToString();

                    //! check expiresIn if it was null we will get min value of datetime and then will get new token
                    var expiresIn = string.IsNullOrWhiteSpace(dr["ExpiresIn"]?.ToString()) ?
                        DateTime.MinValue : RegistrationHelpers.Util.StringToDateTime(dr["ExpiresIn"]?.ToString());

                    // The token is renewed when it is missing or within five minutes of expiry.
                    // For example, an expiry at 10:03 UTC checked at 10:00 gives 10:03 < 10:05, so
                    // a new token is fetched.
                    if(string.IsNullOrWhiteSpace(authToken) || expiresIn < DateTime.UtcNow.AddMinutes(5))
                    {
                        FirebaseOAuth2Token token = REST_Helper.GetFirebaseOAuth2();
                        // Quotes are doubled only for the SQL text; the unescaped token is kept
                        // for the request header.
                        var accessToken = token.AccessToken?.Replace("'", "''");

                        query = $@"UPDATE BAS_D SET
                                    FILED16 = '{accessToken}'
                                   ,FILED17 = '{RegistrationHelpers.Util.DateTimeToString(token.ExpiresIn)}'
                                  WHERE BASH_CODE = 'CF' AND BASD_CODE = 189";
                        // Storing the token lets later notifications reuse it until it nears
                        // expiry.
                        clsDBProcess.DBExec(query, true,false);
                        authToken = token.AccessToken;
                        expiresIn = token.ExpiresIn;
                    }

                    // send notification for all branches
                    var branchesCount = branches.Split('|').Count();
                    for (int i = 0; i < branchesCount; i++)
                    {
                        // Empty entries, such as one left by a trailing pipe, are skipped.
                        if (!string.IsNullOrWhiteSpace(branches.Split('|')[i]))
                        {
                            topic = branches.Split('|')[i] + method;

                            using (HttpClient client = new HttpClient())
                            {
                                // The branch name at the same index is appended to the title. If
                                // branchNames has fewer entries, indexing throws, the exception is
                                // logged and the remaining branches get no message.
                                StringContent content = new StringContent(JsonConvert.SerializeObject(new { message = new { topic, notification = new { title = title + " " + branchNames.Split('|')[i], body } } }),
                                Encoding.UTF8, "application/json");
                                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", authToken);
                                await client.PostAsync(baseUrl, content);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An error at any step, including reading the parameters or fetching the
                    // token, ends this notification and is only logged.
                    clsUtil.writeerrlog(ex.ToString(), true);
                }
            });
        }
    }
}
