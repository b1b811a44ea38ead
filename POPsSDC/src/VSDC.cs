/*
 * Signs invoices and fetches tax-authority parameters by calling a remote fiscal service over
 * HTTPS with a client certificate. The constructor reads the staging and live base addresses from
 * local settings; Begin checks that Configure ran and then loads the certificate named in the
 * configuration, and Refresh reloads it after settings change. Every request builds a fresh
 * HttpClient that carries the certificate and targets the live or staging address, and the JSON
 * reply becomes a response object. Any failure, including a body that yields no JSON, reaches the
 * caller as an SDCException tagged with the operation.
 */
using ZENMETOR.Util;
using Models;
using Models.SDC.Fiji;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DorteRel.Helper;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
namespace POPsSDC
{
    public class VSDC : SDCBase
    {
        /// <summary>
        /// Set only by LoadCertificate, so requests need Begin to have run first for the handler to
        /// get a loaded certificate.
        /// </summary>
        X509Certificate _certificate;

        public VSDC()
        {
            Stagging_Base_URL = clsUtil.getPOPsDatValue("FIJI", "STAGING_BASE_URL");
            Live_Base_URL = clsUtil.getPOPsDatValue("FIJI", "LIVE_BASE_URL");
        }

        public override void Begin()
        {
            base.Begin();

            LoadCertificate();
        }

        public override void Refresh()
        {
            base.Refresh();

            // If the reload throws, the previously loaded certificate stays in use.
            LoadCertificate();
        }

        public async override Task<SignInvoiceResponse> GetInvoice(NonFisicalInvoice nonFisical)
        {
            try
            {
                using (var client = PrepareRequest())
                {
                    StringContent stringContent = new StringContent(JsonConvert.SerializeObject(nonFisical), System.Text.Encoding.UTF8, "application/json");
                    var response = await client.PostAsync("api/Sign", stringContent);
                    var res = new SignInvoiceResponse();
                    // The body is read and parsed on a worker thread; when the parse wrapper
                    // yields null, no response object is built and an exception carrying the HTTP
                    // status is thrown instead.
                    var json = await Task.Run(() =>
                    {
                        return Util.TryProxy(() => JToken.Parse(response.Content.ReadAsStringAsync().GetAwaiter().GetResult()), null);
                    });

                    if (json != null)
                    {
                        // A JSON reply with a failure status does not throw: it comes back with
                        // HasError set and the raw JSON as ErrorMessage, so callers must check
                        // HasError.
                        if (response.IsSuccessStatusCode)
                        {
                            res.FiscalInvoice = JsonConvert.DeserializeObject<FiscalInvoice>(json.ToString());
                        }
                        else
                        {
                            res.HasError = true;
                            res.ErrorMessage = json.ToString();
                        }
                    }
                    else
                    {
                        throw new Exception("Couldn't sign the invoice (HTTP status: " + response.StatusCode + ")");
                    }

                    return res;
                }
            }
            catch (Exception ex)
            {
                // Errors from building the client, sending, parsing, and the exception thrown
                // above, are all wrapped together with the original exception in an SDCException
                // of type SubmittingInvoiceError.
                throw new SDCException(ex, SDCException.ExceptionTypeEnum.SubmittingInvoiceError);
            }
        }

        public async override Task<TaxAuthorityResponse> GetTaxAuthority()
        {
            try
            {

                using (var client = PrepareRequest())
                {
                    var response = await client.GetAsync("api/Status/GetTaxAuthorityParams");
                    var taxResponse = new TaxAuthorityResponse();

                    var json = await Task.Run(() =>
                    {
                        return Util.TryProxy(() => JToken.Parse(response.Content.ReadAsStringAsync().GetAwaiter().GetResult()), null);
                    });

                    // Same outcomes as signing: a parsed TaxAuthority on success, HasError with
                    // the raw JSON on a failure status, and an exception when no JSON was
                    // produced.
                    if (json != null)
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            taxResponse.TaxAuthority = JsonConvert.DeserializeObject<TaxAuthority>(json.ToString());
                        }
                        else
                        {
                            taxResponse.HasError = true;
                            taxResponse.ErrorMessage = json.ToString();
                        }
                    }
                    else
                    {
                        throw new Exception("Couldn't get the taxes (HTTP status: " + response.StatusCode + ")");
                    }

                    return taxResponse;
                }
            }
            catch (Exception ex)
            {
                throw new SDCException(ex, SDCException.ExceptionTypeEnum.GettingTaxAuthorityError);
            }
        }

        private HttpClient PrepareRequest()
        {
            var handler = new WebRequestHandler();
            handler.ClientCertificateOptions = ClientCertificateOption.Manual;
            handler.ClientCertificates.Add(_certificate);
            // Passing true makes the client dispose the handler, so each caller's using block
            // releases both.
            HttpClient client = new HttpClient(handler, true);
            // Configuration must already be set, which Begin guarantees; IsLiveMode true targets
            // the live address, false the staging one.
            client.BaseAddress = new Uri(Configuration.IsLiveMode ? Live_Base_URL : Stagging_Base_URL);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            return client;
        }

        private void LoadCertificate()
        {
            // OpenExistingOnly makes Open throw rather than create the personal store when it is
            // absent.
            X509Store store = new X509Store(StoreName.My, Configuration.StoreLocation);
            store.Open(OpenFlags.OpenExistingOnly);
            // The first certificate whose subject name matches is taken, and the false argument
            // accepts it without requiring a valid chain.
            var certCollection = store.Certificates.Find(X509FindType.FindBySubjectName, Configuration.CertificateName, false);
            if (certCollection.Count > 0)
            {
                var certificate = certCollection[0];

                // Only the expiry date is checked, against local time; throwing here leaves
                // _certificate unchanged.
                if (DateTime.Parse(certificate.GetExpirationDateString()) < DateTime.Now)
                {
                    throw new SDCException("Certificate is expired", SDCException.ExceptionTypeEnum.CertificateExpired);
                }

                _certificate = certificate;
            }
            else
            {
                throw new SDCException("Certificate not found", SDCException.ExceptionTypeEnum.CertificateNotFound);
            }
        }
    }
}
