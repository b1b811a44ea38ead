using MR_EInvoice.Common;
using MR_EInvoice.Models;
using MR_EInvoice.Models.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;



namespace MR_EInvoice
{
    /// <summary>
    /// Client for the e-invoicing service: keeps the current token and the symmetric key returned
    /// with it, and reuses both until the token is within ten minutes of expiry.
    /// </summary>
    public class MRA
    {
        public IMRAServiceProvider MRAServiceProvider;
        /// <summary>
        /// Shared format for token expiry dates and request timestamps, always parsed and written
        /// with the invariant culture, e.g. "20240131 14:05:00" is 17 characters.
        /// </summary>
        public static string DateTimeFormat { get; } = "yyyyMMdd HH:mm:ss";
        /// <summary>
        /// These endpoints are used only when no service provider is set; with a provider,
        /// TokenBaseUrl and InvoiceBaseUrl must be set through UpdateBaseUrl. Each is read from the
        /// setting of the same name in MR_EInvoice.dll.config beside this dll, if there is one.
        /// </summary>
        private static string TestTokenBaseUrl => Setting("TestTokenBaseUrl") ?? "https://vfisc.mra.mu/einvoice-token-service/";
        private static string TestInvoiceBaseUrl => Setting("TestInvoiceBaseUrl") ?? "https://vfisc.mra.mu/realtime/";

        private static string Setting(string key) => ConfigurationManager.OpenExeConfiguration(typeof(MRA).Assembly.Location).AppSettings.Settings[key]?.Value;
        private string mraId { get; set; }
        private string username { get; set; }
        private string password { get; set; }
        private string certPassword { get; set; }
        private string privateKeyPath { get; set; }

        private string areacode { get; set; }
        private string certPath { get; set; }

        public string TokenBaseUrl { get; set; }
        public string InvoiceBaseUrl { get; set; }
        public TokenResponse CurrentToken;
        /// <summary>
        /// Symmetric key used to encrypt invoice payloads; it is replaced on every new token.
        /// </summary>
        public byte[] MRAKey { get; set; }

        private byte[] publicKey { get; set; }
        private byte[] privateKey { get; set; }


        public MRA()
        {
            //TLS1.2 for HTTPS
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
        }


        /// <summary>
        /// Constructor for use without a provider: the password is encrypted with the certificate
        /// file at certPath, and the fixed endpoints are used.
        /// </summary>
        public MRA(string mraId, string username, string password, string areacode, string certPath, string privateKeyPath, string certPassword)
        {
            //TLS1.2 for HTTPS
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            this.mraId = mraId;
            this.username = username;
            this.password = password;
            this.certPath = certPath;          
            this.areacode = areacode;
            this.privateKeyPath = privateKeyPath;
            this.certPassword = certPassword;
        }

        /// <summary>
        /// Loads any saved token, certificate and account details from the provider, so a token
        /// still valid is reused without a new sign-in.
        /// </summary>
        public MRA(IMRAServiceProvider provider)
        {
            //TLS1.2 for HTTPS
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            MRAServiceProvider = provider;
            LoadData();
        }

        public void UpdateBaseUrl(string tokenBaseUrl, string invoiceBaseUrl)
        {          
            this.TokenBaseUrl = tokenBaseUrl;
            this.InvoiceBaseUrl = invoiceBaseUrl;
        }

        /// <summary>
        /// Each group is loaded only when the provider returns it, so a null result keeps the
        /// earlier value.
        /// </summary>
        private void LoadData()
        {
       
            if (MRAServiceProvider != null)
            {
                // Expected order: token, expiry date, then the Base64 key.
                string[] token = MRAServiceProvider.GetTokenDetails();
                if (token != null)
                {
                    CurrentToken = new TokenResponse();
                    CurrentToken.Token = token[0];
                    CurrentToken.ExpiryDate = token[1];
                    MRAKey = Convert.FromBase64String(token[2]);
                }

                CertificateDetails certificateDetails = MRAServiceProvider.GetCertificateDetails();
                if (certificateDetails != null)
                {
                    publicKey = Convert.FromBase64String(certificateDetails.PublicKey);
                    privateKey = Convert.FromBase64String(certificateDetails.PrivateKey);
                }

                string[] mraDetails = MRAServiceProvider.GetMRADetails();
                if (mraDetails != null)
                {
                    // Expected order: id, username, password, area code.
                    mraId = mraDetails[0];
                    username = mraDetails[1];
                    password = mraDetails[2];
                    // A null area code becomes "0" so the areaCode header is still sent.
                    areacode = mraDetails[3] ?? "0";
                }
            }
        }


        /// <summary>
        /// Swaps the provider and reloads from it; values the new provider returns as null stay as
        /// they were.
        /// </summary>
        public void UpdateDetails(IMRAServiceProvider provider)
        {
            MRAServiceProvider = provider;
            LoadData();
        }

        /// <summary>
        /// This function will try to authenticate and return the token of the EBS   
        /// </summary>
        /// <returns></returns>
        public async Task<TokenResponse> RetrieveToken()
        {
            // A failed sign-in gives null instead of an exception.
            if (!await AuthenticationToken())
            {
                return null;
            }
            return CurrentToken;
        }

        /// <summary>
        /// This function will try to authenticate and return the decrypted token from the authentication API     
        /// </summary>
        /// <returns>Returns true or false depending if the authentication has been successful or not</returns>
        private async Task<bool> AuthenticationToken()
        {
            try
            {  //we dont need to make a request if our token is still valid.
                // IsTokenValid keeps a ten-minute margin, so a token about to expire is renewed
                // here.
                if (IsTokenValid())
                {
                    return true;
                }

                TokenResponse tokenResponse;
                // Picks the fixed endpoint only when no provider is set, matching the choice of
                // key at the encryption step.
                var baseUrl = MRAServiceProvider == null ? TestTokenBaseUrl : TokenBaseUrl;

                //prepare the http call
                using (var client = new HttpClient())
                {
                    using (var request = new HttpRequestMessage(HttpMethod.Post, baseUrl + "token-api/generate-token"))
                    {
              
                        request.Headers.TryAddWithoutValidation("ebsMraId", mraId);
                        request.Headers.TryAddWithoutValidation("username", username);

                        //for security reasons, we will encrypt our password with the MRA OpenSSL key provided. For lazy people like me, i save the key as a .pem and use it to encrypt.
                        var keyInfo = CertificateExtensions.GenerateAESKey();
                        // The fresh AES key goes inside the payload so the service can encrypt the
                        // returned key with it; keyInfo must stay in scope until that key is
                        // decrypted.
                        var json = JsonConvert.SerializeObject(new Payload()
                        {
                            //Check whether a refresh token of MRA key is required or not
                            Username = username,
                            RefreshToken = CurrentToken == null ? RefreshToken.FALSE.ToString() : RefreshToken.TRUE.ToString(),
                            Password = password,
                            EncryptedKey = Convert.ToBase64String(keyInfo.Item1)

                        });

                        // Without a provider the public key is read from certPath; with one, the
                        // loaded publicKey bytes are used.
                        var encryptedPayload = MRAServiceProvider == null ? CertificateExtensions.EncryptData(json, certPath) :  CertificateExtensions.EncryptData(json, publicKey);
                        var tokenRequest = new TokenRequest() { RequestId = GenerateRequestId(), Payload = Convert.ToBase64String(encryptedPayload) };

                        request.Content = new StringContent(JsonConvert.SerializeObject(tokenRequest), Encoding.UTF8, "application/json");

                        HttpResponseMessage res = await client.SendAsync(request);
                        //read the response and check if we have been successful.
                        var resJson = await res.Content.ReadAsStringAsync();

                        // The body is read before this check, but a non-success status still
                        // throws and ends as false below.
                        res.EnsureSuccessStatusCode();

                       
                        tokenResponse = JsonConvert.DeserializeObject<TokenResponse>(resJson);
                       
                        ///store the key we got 
                        MRAKey = CertificateExtensions.DecryptDataWithAesKey(Convert.FromBase64String(tokenResponse.Key), keyInfo.Item1, keyInfo.Item2);
                        CurrentToken = tokenResponse;

                        if (MRAServiceProvider != null)
                        {
                            // The expiry date must match DateTimeFormat, or ParseExact throws and
                            // the sign-in reports false even though the token was already stored
                            // in memory.
                            MRAServiceProvider.SaveAuthenticationDetails(CurrentToken.Token, DateTime.ParseExact(CurrentToken.ExpiryDate, DateTimeFormat, System.Globalization.CultureInfo.InvariantCulture), Convert.ToBase64String(MRAKey));
                        }


                        return true;
                    }
                }

            }
            catch (Exception)
            {
                //if we have an error, return false.
                return false;
            }
        }


        /// <summary>
        /// This function will try to submit invoices to the MRA and return the decrypted response
        /// </summary>
        /// <param name="invoices"> The invoice(s) that should be sent to the MRA</param>
        /// <returns> Returns the Invoice Response</returns>
        public async Task<InvoiceResponse> SubmitInvoices(Invoice[] invoices)
        {
            //check that we are authenticated.
            if (!await AuthenticationToken())
            {
                // Signing in failed; no invoices are sent.
                throw new Exception();
            }

            //determine the jwt token and transmitInvoice url for the invoice submission.
            var baseUrl = MRAServiceProvider == null ? TestInvoiceBaseUrl : InvoiceBaseUrl;

            // Encryption uses MRAKey, so this must run after the sign-in above has set it.
            string jsonRequest = JsonConvert.SerializeObject(GenerateInvoiceRequest(invoices));

            var headers = new Dictionary<string, string>();
            headers.Add("token", CurrentToken.Token);
            headers.Add("username", username);
            headers.Add("ebsMraId", mraId);
            // A null area code goes through as a header with no value.
            headers.Add("areaCode", areacode);

            //send the POST request
            return await SendAsync<InvoiceResponse>(HttpMethod.Post, baseUrl + "invoice/transmit", headers, jsonRequest);

        }

        private InvoiceRequest GenerateInvoiceRequest(Invoice[] invoices) {
            var invoiceRequest = new InvoiceRequest();
            invoiceRequest.RequestId = GenerateRequestId();
            invoiceRequest.RequestedDateTime = DateTime.Now.ToString(DateTimeFormat, System.Globalization.CultureInfo.InvariantCulture);

            // Encryption and signing run only when a certificate path or public key is present;
            // otherwise the request leaves both fields null.
            if (!string.IsNullOrWhiteSpace(certPath) || (publicKey != null && publicKey != new byte[0]))
            {
                var hashes = HashingProcess(invoices);
                invoiceRequest.EncryptedInvoice = hashes.Item1;
                invoiceRequest.SignedHash = hashes.Item2;
            }
            return invoiceRequest;
        }
        /// <summary>
        /// Deserializes the body whatever the status code, so service errors come back in the
        /// response's own error fields.
        /// </summary>
        private async Task<T> SendAsync<T>(HttpMethod method, string url, Dictionary<string, string> headers, string JsonContent)
        {
            try
            {
                using (var client = new HttpClient())
                {
                    using (var request = new HttpRequestMessage(method, url))
                    {
                        foreach (var h in headers)
                        {
                            // Headers with empty or whitespace names are skipped.
                            if (!string.IsNullOrWhiteSpace(h.Key))
                            {
                                request.Headers.TryAddWithoutValidation(h.Key, h.Value);
                            }
                        }

                        request.Content = new StringContent(JsonContent, Encoding.UTF8, "application/json");

                        HttpResponseMessage res = await client.SendAsync(request);


                       return   JsonConvert.DeserializeObject<T>(await res.Content.ReadAsStringAsync());


                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns the AES-encrypted invoice JSON and the Base64 signature of its SHA-256 hash; the
        /// signature stays empty when there is no private key.
        /// </summary>
        private Tuple<string, string> HashingProcess(Invoice[] data)
        {
            string signedHash = string.Empty;
            // The signature covers these exact JSON bytes, so they are hashed and encrypted from
            // the same serialization.
            string invoiceReqJson = JsonConvert.SerializeObject(data);
            var invoiceReqBytes = Encoding.UTF8.GetBytes(invoiceReqJson);


            if (privateKey != null && privateKey.Length > 0)
            {

                byte[] hashedInvoiceRequest = SHA256.Create().ComputeHash(invoiceReqBytes);

                signedHash = Convert.ToBase64String(CertificateExtensions.SignHash(hashedInvoiceRequest, privateKey, certPassword));

            }

            return new Tuple<string, string>(Convert.ToBase64String(CertificateExtensions.EncryptDataAesKey(invoiceReqJson, MRAKey)), signedHash);


        }


        /// <summary>
        /// Returns true if the token is valid and still able to be used, false otherwise
        /// </summary>
        /// <returns></returns>
        public Boolean IsTokenValid()
        {

            if (CurrentToken != null)
            {
                var expiryDate = DateTime.ParseExact(CurrentToken.ExpiryDate, MRA.DateTimeFormat, System.Globalization.CultureInfo.InvariantCulture); ;
                // Counts as valid only while more than ten minutes remain, e.g. expiry 14:05:00 is
                // already invalid at 13:55:00.
                return expiryDate.CompareTo(DateTime.Now.AddMinutes(10)) > 0;
            }

            return false;
        }

        /// <summary>
        /// Generates a unique request ID. The MRA doesnt specify the format of the ID, so we can make it whatever.
        /// </summary>
        /// <returns> The generated unique request ID </returns>
        private string GenerateRequestId()
        {
            // A GUID string is 36 characters, within the 50-character limit on request ids.
            return Guid.NewGuid().ToString();
        }


    }
}
