/*
 * Formats and parses dates with fixed invariant-culture patterns, chooses key-generation arguments
 * by license type, and sends HTTP requests with failover between two service hosts. Each public
 * request method hands its worker to TryOnAllHosts, which tries the primary host and then the
 * secondary one when the URL targets the primary host, and calls any other URL once. Outgoing data
 * is serialized to JSON, encrypted, wrapped in another JSON object, and the response body is
 * deserialized. The static failover filter set by OnlySwitchToSecondaryServersWhen applies to
 * every later call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using POPsAuthService.Models;
using Newtonsoft.Json;

namespace RegistrationHelpers
{
    public class Util
    {
        public static string SERVICE_URL = "http://store.primary.example/";
        public static string SERVICE_URL1 = "http://store.secondary.example/";
        public static string DATETIME_FORMAT = "M/d/yyyy h:mm:ss tt";
        public static string DATETIMEOFFSET_FORMAT = "M/d/yyyy h:mm:ss tt zzz";
        /// <summary>
        /// When null, any exception moves on to the next host; when set, only a WebException with
        /// this status does, and any other failure stops the retries.
        /// </summary>
        static private WebExceptionStatus? SwitchServersWhenStatusCode = null;

        #region Helpers
        public static string DateTimeToString(DateTime date)
        {
            return date.ToString(DATETIME_FORMAT, CultureInfo.InvariantCulture);
        }

        public static DateTime StringToDateTime(string date)
        {
            // ParseExact throws FormatException unless the input matches DATETIME_FORMAT exactly,
            // so this only reliably reads strings written by DateTimeToString.
            return DateTime.ParseExact(date, DATETIME_FORMAT, CultureInfo.InvariantCulture);
        }

        public static string DateTimeOffsetToString(DateTimeOffset date)
        {
            return date.ToString(DATETIMEOFFSET_FORMAT, CultureInfo.InvariantCulture);
        }

        public static DateTimeOffset StringToDateTimeOffset(string date)
        {
            return DateTimeOffset.ParseExact(date, DATETIMEOFFSET_FORMAT, CultureInfo.InvariantCulture);
        }

        public static string[] GenerateKeys(int qty, int days, POPsGenerateKeyData.LicenseForEnum licenseFor)
        {
            // Management and Cloud share the same arguments, Enterprise uses a different second
            // argument, and every other license type also passes days.
            if (licenseFor == POPsGenerateKeyData.LicenseForEnum.POPs_Management ||
                licenseFor == POPsGenerateKeyData.LicenseForEnum.POPs_Cloud)
            {
                return KeysGenerator.Generate(qty, 10);
            }
            else if (licenseFor == POPsGenerateKeyData.LicenseForEnum.POPsEnterprise)
            {
                return KeysGenerator.Generate(qty, 15);
            }
            else
            {
                return KeysGenerator.Generate(qty, 19, days);
            }
        }


        #endregion

        #region Requests

        public static string GetRequest(string url)
        {
            return TryOnAllHosts(url, (currentUrl) => {
                return GetRequestInternal(currentUrl);
            });
        }

        /// <summary>
        /// Same as the generic overload with the response type fixed to POPsPostBack.
        /// </summary>
        public static POPsPostBack SendRequest(object popsData, string url, string method)
        {
            return TryOnAllHosts(url, (currentUrl) => {
                return SendRequestInternal<POPsPostBack>(popsData, currentUrl, method);
            });

        }

        public static T SendRequest<T>(object popsData, string url, string method)
        {
            return TryOnAllHosts(url, (currentUrl) => {
                return SendRequestInternal<T>(popsData, currentUrl, method);
            });
        }

        /// <summary>
        /// Stored in a static field, so it changes failover for all callers of this class, not just
        /// the current request.
        /// </summary>
        public static void OnlySwitchToSecondaryServersWhen(WebExceptionStatus code)
        {
            Util.SwitchServersWhenStatusCode = code;
        }

        private static TResult TryOnAllHosts<TResult>(string url, Func<string, TResult> action)
        {
            var hosts = new Queue<Uri>();
            hosts.Enqueue(new Uri(SERVICE_URL));
            hosts.Enqueue(new Uri(SERVICE_URL1));

            var initial = new Uri(url);

            TResult result;

            var errors = new List<Exception>();
            var attempts = hosts.Count;

            // Only the primary host is compared, so a URL already aimed at the secondary host, or
            // at any other host, is invoked once with no failover.
            if (hosts.First().Host != new Uri(url).Host) {
                result = action.Invoke(url);
            }
            else
            {
                do
                {
                    var host = hosts.Dequeue();
                    // Rewrites the host in the full URL text; on the first pass this swaps the
                    // primary host for itself, leaving the URL unchanged.
                    url = initial.ToString().Replace(initial.Host, host.Host);

                    try
                    {
                        // The first success returns at once and the remaining hosts are skipped.
                        return action.Invoke(url);
                    }
                    catch(Exception ex)
                    {
                        errors.Add(ex);

                        if (SwitchServersWhenStatusCode.HasValue)
                        {
                            var httpEx = ex as WebException;
                            // Leaving the loop here still throws the AggregateException below,
                            // holding only the errors collected so far.
                            if (httpEx == null || httpEx.Status != SwitchServersWhenStatusCode.Value)
                                break;
                        }

                        continue;
                    }

                } while (hosts.Count > 0);

                // The message always reports the total host count (2), even if a break stopped
                // after one attempt.
                throw new AggregateException(
                    $"{attempts} servers failed handling this request", 
                    errors);
            }

            return result;
        }

        internal static string GetRequestInternal(string requestUrl)
        {
            HttpWebRequest httpWebRequest = WebRequest.Create(requestUrl) as HttpWebRequest;
            httpWebRequest.Method = "Get";
            using (StreamReader streamReader = new StreamReader(httpWebRequest.GetResponse().GetResponseStream()))
            {
                string result = streamReader.ReadToEnd();
                streamReader.Close();
                return result;
            }
        }

        internal static T SendRequestInternal<T>(object _popsData, string _url, string _method)
        {
            string s = JsonConvert.SerializeObject(_popsData);
            // The encrypted JSON payload is carried as the data field of a second JSON object, and
            // that outer JSON is what gets sent.
            var popsData = JsonConvert.SerializeObject(new POPsEncryptedQuery { data = EncryptDecrypt.Encrypt(s) });
            HttpWebRequest httpWebRequest = WebRequest.Create(_url) as HttpWebRequest;
            httpWebRequest.Method = _method;
            httpWebRequest.ContentType = "application/json";
            // ContentLength has to be set before GetRequestStream is called.
            httpWebRequest.ContentLength = popsData.Length;
            using (StreamWriter streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
            {
                streamWriter.Write(popsData);
                streamWriter.Close();
            }

            // GetResponse throws WebException for error statuses, which is what TryOnAllHosts
            // catches and checks against the failover filter.
            using (StreamReader streamReader = new StreamReader(httpWebRequest.GetResponse().GetResponseStream()))
            {
                string data = streamReader.ReadToEnd();
                streamReader.Close();
                return JsonConvert.DeserializeObject<T>(data);
            }
        }
        #endregion
    }
}
