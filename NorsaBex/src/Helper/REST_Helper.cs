/*
 * Wraps calls to a remote service whose base address is Util.SERVICE_URL: each method appends an
 * api route, sends its argument through Util.SendRequest or issues Util.GetRequest, and returns
 * the reply either as typed by SendRequest or after parsing the returned string with Json.NET or
 * DateTime.Parse. The methods keep no state of their own and can be called in any order. Only the
 * three endpoint lookups for RDP, SignalR and the menu-tree hub catch exceptions and return null;
 * every other method lets a failed request or an unparsable reply propagate to its caller.
 */
using Models.CloudDTOs;
using Models.FirebaseOAuth2;
using Newtonsoft.Json;
using POPsAuthService.Models;
using RegistrationHelpers;
using RegistrationHelpers.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace NorsaBex.Helper
{
    public class REST_Helper
    {

        public static DataTable GetCloudCustomerPoints(POPsData data)
        {
            // Json.NET's DataTable converter expects the body to be a JSON array of row objects;
            // the product key is concatenated into the query string as given.
            return JsonConvert.DeserializeObject<DataTable>(Util.GetRequest(Util.SERVICE_URL + "api/getCloudCustomerPoints?ProductKey=" + data.productKey));
        }

        public static DateTime GetServerDate()
        {
            // The reply arrives as a quoted JSON string, so the quotes are stripped before
            // DateTime.Parse, which reads it with the current culture and throws FormatException
            // rather than returning a default when the text is not a date.
            return DateTime.Parse(Util.GetRequest(Util.SERVICE_URL + "api/Pops").Replace("\"", ""));
        }

        public static string[] GetRdpURL()
        {
            try
            {
                // Quotes are stripped and the value is split on every colon, so a reply of
                // "rdphost:3389" gives two elements, "rdphost" and "3389"; an empty reply gives
                // null instead of an empty array.
                var url = Util.GetRequest(Util.SERVICE_URL + "api/getRdpUrl").Replace("\"", "");
                if (!string.IsNullOrEmpty(url))
                    return url.Split(new[] { ':' });

                return null;
            }
            catch
            {
                return null;
            }
        }

        public static BetaLoginResponse BetaLogin(BetaLoginRequest data)
        {
            return Util.SendRequest<BetaLoginResponse>(data, GetServiceURL() + "api/BetaLogin", "post");
        }

        public static POPsPostBack CheckGenericAPILicense(string productKey)
        {
            // The bare product key string is the request body; the result is taken as POPsPostBack
            // with no type argument given.
            return Util.SendRequest(productKey, GetServiceURL() + "api/CheckGenericAPILicense", "post");
        }

        public static string[] GetSignalREndPoint()
        {
            try
            {
                // Same colon split and null rules as GetRdpURL, against a different route.
                var url = Util.GetRequest(Util.SERVICE_URL + "api/getRdpUrlSignalR").Replace("\"", "");
                if (!string.IsNullOrEmpty(url))
                    return url.Split(new[] { ':' });

                return null;
            }
            catch
            {
                return null;
            }
        }

        public static POPsPostBack RecordEnterpriseLangauage(EnterpriseAppLangaugeRequest request)
        {
            return Util.SendRequest<POPsPostBack>(request, GetServiceURL() + "api/enterpriseAppLangauge", "post");
        }

        public static POPsPostBack SendEnterpriseLangauageToPOPsCloud(EnterpriseAppLangaugeRequest request)
        {
            return Util.SendRequest(request, GetServiceURL() + "api/sendEnterpriseAppLangaugeToCloud", "post");
        }

        public static POPsPostBack GetDeviceNumberInfo(POPsData pData)
        {
            return Util.SendRequest(pData, GetServiceURL() + "api/getInfoByDeviceMumber", "post");
        }

        public static POPsData GetInfoByKey(string productKey)
        {
            // The single quotes are part of the query text as sent, around the key; the raw reply
            // is written to the info log before parsing, so a reply that fails to deserialize is
            // still recorded.
            string res = Util.GetRequest(GetServiceURL() + "api/Pops?productKey='" + productKey + "'");
            ZENMETOR.Util.clsUtil.writeinfolog(res);
            return JsonConvert.DeserializeObject<POPsData>(res);
        }

        public static string GetMenuTreeHubEndpoint()
        {
            try
            {
                // Unlike the RDP and SignalR lookups, this reply is returned whole after quote
                // stripping rather than split on colons; empty text becomes null.
                var url = Util.GetRequest(Util.SERVICE_URL + "api/getMenuTreeHubUrl").Replace("\"", "");
                if (!string.IsNullOrEmpty(url))
                {
                    return url;
                }

                return null;
            }
            catch
            {
                return null;
            }

        }

        public static POPsPostBack Register(POPsData popsData)
        {
            return Util.SendRequest(popsData, GetServiceURL() + "api/Pops", "post");
        }

        public static POPsPostBack RegisterDemo(POPsData popsData)
        {
            return Util.SendRequest(popsData, GetServiceURL() + "api/demo", "post");
        }

        public static POPsPostBack DetachLicense(POPsData popsData)
        {
            return Util.SendRequest(popsData, GetServiceURL() + "api/detach", "post");
        }

        public static POPsPostBack GenerateProductKey(POPsGenerateKeyData generateData)
        {
            return Util.SendRequest(generateData, GetServiceURL() + "api/generatepkey", "post");
        }

        public static POPsPostBack ExtendProductKey(POPsData generateData)
        {
            return Util.SendRequest(generateData, GetServiceURL() + "api/extendProductKey", "post");
        }

        public static POPsPostBack CanUpgrade(POPsData popsData)
        {
            return Util.SendRequest(popsData, GetServiceURL() + "api/canUpgrade", "post");
        }

        public static POPsPostBack IsKeyDisabled(POPsData popsData)
        {
            return Util.SendRequest(popsData, GetServiceURL() + "api/verfiyKey", "post");
        }

        public static POPsPostBack HasCloud(POPsData popsData)
        {
            return Util.SendRequest(popsData, GetServiceURL() + "api/IsServerHasCloud", "post");
        }

        public static POPsPostBack IsKeyReleased(POPsData popsData)
        {
            return Util.SendRequest(popsData, GetServiceURL() + "api/isReleasedKey", "post");
        }

        public static POPsPostBack CheckBeforeRegister(string productKey)
        {
            return Util.SendRequest(productKey, GetServiceURL() + "api/CheckBeforeRegister", "post");
        }

        public static POPsPostBack IsbBranchExists(POPsData popsData)
        {
            return Util.SendRequest(popsData, GetServiceURL() + "api/IsBranchExists", "post");
        }

        public static DataTable GetMessages()
        {
            // Both message routes return a JSON table parsed the same way as
            // GetCloudCustomerPoints, differing only in route.
            return JsonConvert.DeserializeObject<DataTable>(Util.GetRequest(GetServiceURL() + "api/GetMessages"));
        }
        public static DataTable GetTestMessages()
        {
            return JsonConvert.DeserializeObject<DataTable>(Util.GetRequest(GetServiceURL() + "api/GetTestMessages"));
        }

        public static List<string> GetContacts(string Country)
        {
            // Country is concatenated into the query as given, and the reply is parsed as a JSON
            // array of strings.
            return JsonConvert.DeserializeObject<List<string>>(Util.GetRequest(GetServiceURL() + "api/GetContacts?Country=" + Country));
        }
        public static POPsPostBack VerifyKeyBranches(POPsData pData)
        {
            return Util.SendRequest(pData, GetServiceURL() + "api/VerifyNoOfBranches", "post");
        }

        public static POPsPostBack UpdateVersion(UpdateLog updateLog)
        {
            return Util.SendRequest(updateLog, GetServiceURL() + "api/UpdateLog", "post");
        }

        public static POPsPostBack GetLicenseType(POPsData popsData)
        {
            return Util.SendRequest(popsData, GetServiceURL() + "api/getLicenseType", "post");
        }

        public static bool ForceUpdate(POPsData pdate)
        {
            // The result is requested as bool, not POPsPostBack.
            return Util.SendRequest<bool>(pdate, GetServiceURL() + "api/ForceDemoUpdate2", "post");
        }

        public static POPsPostBack SendFeedback(FeatureFeedbackRequest data)
        {
            return Util.SendRequest(data, GetServiceURL() + "api/FeatureFeedBack", "post");

        }
        public static void SendEmail(EmailData emailData)
        {
            // The bool reply is discarded, so callers of this overload cannot tell whether sending
            // succeeded unless SendRequest throws.
            Util.SendRequest<bool>(emailData, GetServiceURL() + "api/POPsEmail", "post");
        }
        public static bool SendEmail(string title, string message, string[] emails, bool isHtml,Dictionary<string,byte[]> files=null)
        {
            // Arguments travel as a positional object array in the order title, message, emails,
            // isHtml, files, so reordering them changes what is sent in each slot; files defaults
            // to null and is still sent as the fifth element.
            return Util.SendRequest<bool>(new object[] { title, message, emails, isHtml,files }, GetServiceURL() + "api/POPsEmail2", "post");
        }

        public static object[] SendStockRequestToCloud(object[] data)
        {
            // Stock, coupon, voucher and customer-point calls pass untyped object arrays in both
            // directions; their element order and types are fixed only by the caller and the
            // service, not by any type here.
            return Util.SendRequest<object[]>(data, GetServiceURL() + "api/CloudStockRequest", "post");
        }

        public static object[] CheckCouponOnline(object[] data)
        {
            return Util.SendRequest<object[]>(data, GetServiceURL() + "api/CheckCoupon", "post");
        }

        public static object[] UpdateCouponOnline(object[] data)
        {
            return Util.SendRequest<object[]>(data, GetServiceURL() + "api/SetCouponUsed", "post");
        }

        #region Vouchers
        public static object[] InsertVoucherCloud(object[] data)
        {
            return Util.SendRequest<object[]>(data, GetServiceURL() + "api/InsertVoucherCloud", "post");
        }

        public static object[] CheckVoucherCloud(object[] data)
        {
            return Util.SendRequest<object[]>(data, GetServiceURL() + "api/CheckVoucher", "post");
        }

        public static object[] UpdateVoucherOnline(object[] data)
        {
            return Util.SendRequest<object[]>(data, GetServiceURL() + "api/SetVoucherUsed", "post");
        }

        public static object[] DisableVoucherOnline(object[] data)
        {
            return Util.SendRequest<object[]>(data, GetServiceURL() + "api/SetVoucherDisabled", "post");
        }

        #endregion

        #region Customer Points Cloud

        public static object[] GetCustomerPointsCloud(object[] data)
        {
            return Util.SendRequest<object[]>(data, GetServiceURL() + "api/GetCustomerPoints", "post");
        }

        public static object[] GetAllCustomersPointsCloud(object[] data)
        {
            return Util.SendRequest<object[]>(data, GetServiceURL() + "api/GetAllCustomersPoints", "post");
        }

        public static bool ApplyCustomerPoints(object[] data)
        {
            // Unlike the other point calls, the reply is read as a bool.
            return Util.SendRequest<bool>(data, GetServiceURL() + "api/InsertCustomerPoints", "post");
        }

        #endregion

        public static string GetNewsUrl()
        {

            return Util.GetRequest(GetServiceURL() + "api/getNewsUrl");
        }
        
        public static VaildateAgentCodeResponse VaildateAgentCode(VaildateAgentCodeRequest data)
        {
            return Util.SendRequest<VaildateAgentCodeResponse>(data, GetServiceURL() + "api/VaildateAgentCode", "POST");
        }
        
        public static bool InsertCouponsNotes(object[] data)
        {
            return Util.SendRequest<bool>(data, GetServiceURL() + "api/InsertCouponsNotes", "post");
        }
        
        public static object[] UpdateCouponCheckNo(object[] data)
        {
            return Util.SendRequest<object[] >(data, GetServiceURL() + "api/SetCouponCheckNo", "post");
        }
        public static bool ReturnCoupons(object[] data)
        {
            return Util.SendRequest<bool>(data, GetServiceURL() + "api/ReturnCoupon", "post");
        }
        public static KeyCapabilities GetKeyCapabilities(POPsData data)
        {
            return Util.SendRequest<KeyCapabilities>(data, GetServiceURL() + "api/GetKeyCababilites", "post");
        }
        public static string[] GetDeliverectInfo(POPsData data)
        {
            return Util.SendRequest<string[]>(data, GetServiceURL() + "api/GetDeliverectInfo", "post");
        }
        public static bool DeleteTempCustomerOrders(IEnumerable<DeleteTempOrder> data)
        {
            // The whole sequence is passed to SendRequest as a single request.
            return Util.SendRequest<bool>(data, GetServiceURL() + "api/DeleteTempCustomerOrder", "post");
        }

        public static string[] GetUltraMsgInstance()
        {
            // The product key is read from ActiviationHelper.GetInfo(true) instead of a parameter,
            // so that call runs first and any failure there happens before any request is sent.
            return Util.SendRequest<string[]>(new POPsData() { productKey = ActiviationHelper.GetInfo(true).Product_Key }, GetServiceURL() + "api/GetUltraMsgInstance", "post");
        }

        public static FirebaseOAuth2Token GetFirebaseOAuth2()
        {
            // A plain GET with no arguments; the reply is parsed into FirebaseOAuth2Token by
            // Json.NET.
            return JsonConvert.DeserializeObject<FirebaseOAuth2Token>(Util.GetRequest(GetServiceURL() + "api/GetManagementOAuth2"));
        }
        
        /// <summary>
        /// Returns Util.SERVICE_URL unchanged, so methods that use it and those that read
        /// Util.SERVICE_URL directly always hit the same base address.
        /// </summary>
        private static string GetServiceURL()
        {
            return Util.SERVICE_URL;
        }
    

    }

}
