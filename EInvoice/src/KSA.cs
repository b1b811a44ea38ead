/*
 * Drives the e-invoicing workflow against the tax authority. It covers onboarding, which obtains
 * compliance and production certificates, signing invoices into XML files with QR data, and
 * reporting simplified invoices. Every persisted value (key pair, compliance and production CSID
 * with secrets, onboarding date) goes through the injected IKSADataProvider, which is the only
 * state shared between calls. Onboarding completes by storing the production credentials that
 * SendInvoice reads. SubscriptionStatus derives its answer from the onboarding date and the
 * compliance certificate's expiry. Authority calls go through one KSAClientV21, while CSR
 * generation goes to a separate helper service.
 */
using EInvoice.Services;
using EInvoice.Models.KSAModels;
using EInvoice.Models;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Security.Cryptography.X509Certificates;

namespace EInvoice
{
    public class KSA
    {
        /// <summary>
        /// Store for keys, certificates, secrets and the onboarding date; onboarding writes it, and
        /// signing, reporting and status checks read it.
        /// </summary>
        public IKSADataProvider DataProvider { get; }

        /// <summary>
        /// Base address of the helper service that builds the CSR and key pair. "generateCSR" is
        /// resolved relative to it, so a base without a trailing slash has its last path segment
        /// replaced.
        /// </summary>
        private readonly string ourHelperAPIBaseURL;

        /// <summary>
        /// Authority client created once per instance; its HttpClient is reused for every
        /// onboarding and reporting call.
        /// </summary>
        private readonly KSAClientV21 client;

        /// <summary>
        /// useSandbox (the back office's testing option) sends to ZatcaBaseURL_Sandbox, as the
        /// config's UseSandbox=1 does.
        /// </summary>
        public KSA(IKSADataProvider dataProvider, bool useSandbox = false)
        {
            this.client = new KSAClientV21(useSandbox);
            // If the OurHelperAPIBaseURL key is missing, the settings indexer returns null and
            // .Value throws NullReferenceException, so construction fails before the provider is
            // stored.
            this.ourHelperAPIBaseURL = Util.OpenConfiguration().AppSettings.Settings["OurHelperAPIBaseURL"].Value;
            this.DataProvider = dataProvider;
        }

        public SubscriptionStatus SubscriptionStatus
        {
            get
            {
                // OnboardInternal saves the date as its very last step, so a missing date means no
                // onboarding has completed since the last reset.
                var onBoardingDate = this.DataProvider.GetOnboardingDate();

                if (onBoardingDate == null)
                    return SubscriptionStatus.NotActive;

                var expDate = this.GetExpiryDate();

                // GetExpiryDate returns null on any failure or on a blank compliance CSID, and
                // that is reported as Expired rather than NotActive. At the exact expiry instant
                // the status is already Expired.
                if (!expDate.HasValue || DateTime.Now >= expDate.Value)
                    return SubscriptionStatus.Expired;

                return SubscriptionStatus.Valid;
            }
        }

        public string GenerateEInvoicingQR_Phase1(string storename, string trn, string totalAmount, string taxAmount, DateTime timeStamp)
        {
            // timeStamp is moved to UTC first, so an Unspecified kind is treated as local; for
            // example 15:30 local at UTC+3 comes out as ...T12:30:00Z.
            string utcTimeStamp = Util.ConvertDateTimeToUTCString(timeStamp.ToUniversalTime());
            // Phase 1 leaves the hash, signature, public key and certificate signature null and
            // passes the extra array { 6, 7, 8, 9 }, which Phase 2 leaves null.
            return KSAInvoiceXMLQrGenerator.GenerateToBase64(storename, trn, totalAmount, taxAmount, utcTimeStamp, null, null, null, null, new int[] { 6, 7, 8, 9 });
        }

        public string GenerateEInvoicingQR_Phase2(string storename, string trn, string totalAmount, string taxAmount, DateTime timeStamp, byte[] xmlHash, byte[] xmlSignature, byte[] publicKey, byte[] csidSignature)
        {
            string utcTimeStamp = Util.ConvertDateTimeToUTCString(timeStamp.ToUniversalTime());
            // Phase 2 supplies the signed XML's hash and signature, the public key and the
            // certificate signature, with the final argument null.
            return KSAInvoiceXMLQrGenerator.GenerateToBase64(storename, trn, totalAmount, taxAmount, utcTimeStamp, xmlHash, xmlSignature, publicKey, csidSignature, null);
        }

        /// <summary>
        /// Reads the expiry from the NotAfter of the stored compliance CSID, which is decoded from
        /// Base64 as a certificate. Returns null when there is no onboarding date, when the CSID is
        /// blank, or when anything throws, such as bad Base64 or an unreadable certificate.
        /// NotAfter is local time, matching the DateTime.Now comparison in SubscriptionStatus.
        /// </summary>
        public DateTime? GetExpiryDate()
        {
            try
            {
                var onbordingDate = this.DataProvider.GetOnboardingDate();

                if (!onbordingDate.HasValue)
                    return null;

                // Index 0 holds the CSID; the secret beside it is not needed to read the expiry.
                string[] d = this.DataProvider.GetComplianceCSIDAndSecret();
                string ccsid = d[0];

                if (!string.IsNullOrWhiteSpace(ccsid))
                {
                    var cert = new X509Certificate2(System.Convert.FromBase64String(ccsid.ToString()));
                    var exp = cert.NotAfter;
                    return exp;
                }
            }
            catch
            {
                
            }

            return null;
        }

        /// <summary>
        /// Builds the unsigned XML from the invoice and then signs it. The flag selects the
        /// production (true) or compliance (false) certificate for the signer. The result carries
        /// the QR and hash that SaveXMLInternal passes on.
        /// </summary>
        private SignResult GenerateAndSignInvoice(KSAInvoice invoice, bool useProductionCertificate)
        {
            KSAInvoiceXMLGenerator xmlGenerator = new KSAInvoiceXMLGenerator(invoice, DataProvider);
            string xmlContent = xmlGenerator.CreateInvoice();

            KSAInvoiceXMLSiginer signer = new KSAInvoiceXMLSiginer(DataProvider, invoice, useProductionCertificate);
            return signer.SignXMLAndPopulateQR(xmlContent);
        }

        public async Task<CSRResult> CreateCSRAndKeyPair(CSRInputs input)
        {
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(this.ourHelperAPIBaseURL);

                // SOLUTION_NAME joins company, product and serial, so "A", "B" and "S1" give
                // "1-A|2-B|3-S1". INVOICE is four digits: the standard flag, then the simplified
                // flag, then "00", so simplified-only gives "0100".
                var inputToValues = new
                {
                    EGS_SERIAL_NUMBER = input.POSSerialNumber,
                    SOLUTION_NAME = $"1-{input.POSCompanyName}|2-{input.ProductName}|3-{input.POSSerialNumber}",
                    VAT_NUMBER = input.TRN,
                    GROUP_VAT_MEMBERSHIP = input.TINOrBranchName,
                    BRANCH_NAME = input.SellerName,
                    COUNTRY = input.CountryISO,
                    INVOICE = $"{Util.BoolToInt(input.WillIssueStandaradInvoices)}{Util.BoolToInt(input.WillIssueSimplifiedInvoices)}00",
                    LOCATION = input.Location,
                    TAX_PAYER_STATUS = input.InvoicesCategory
                };
                var json = JsonConvert.SerializeObject(inputToValues);

                // The response status is not inspected; the body is parsed as JSON whatever the
                // outcome.
                var response = await client.PostAsync("generateCSR", Util.CreateJsonContent(json));

                var d = JsonConvert.DeserializeObject<System.Dynamic.ExpandoObject>(await response.Content.ReadAsStringAsync());

                // Each value is read through the dictionary indexer, so a missing key throws
                // KeyNotFoundException and a non-string value fails the cast.
                return new CSRResult()
                {
                    CSR = (string)(d as System.Collections.Generic.IDictionary<string, object>)["csr"],
                    PrivateKey = (string)(d as System.Collections.Generic.IDictionary<string, object>)["privateKey"],
                    PublicKey = (string)(d as System.Collections.Generic.IDictionary<string, object>)["publicKey"],
                };
            }
        }

        /// <summary>
        /// this step must be done using a valid OTP for one time
        /// </summary>
        public async Task Onboard(string otp, CSRInputs input)
        {
            // Read before branching so that a subscription that is Expired or Valid can be split
            // into a renewal or a fresh production issuance.
            var pcsid = DataProvider.GetProductionCSIDAndSecret();
            if (this.SubscriptionStatus == SubscriptionStatus.NotActive)
                await OnboardInternal(otp, input, false);
            else
            {
                // Renewal needs both the stored production CSID and its secret to be non-blank.
                // Otherwise a new production CSID is issued from the compliance certificate.
                var isRenew = pcsid != null && !string.IsNullOrWhiteSpace(pcsid[0]) && !string.IsNullOrWhiteSpace(pcsid[1]);
                await OnboardInternal(otp, input, isRenew);
            }
        }

        /// <summary>
        /// Runs onboarding in order: CSR and keys, compliance CSID, compliance checks, production
        /// CSID, then the onboarding date. Each step throws on failure and leaves earlier saves in
        /// place. Because the date is saved last, a failed first onboarding keeps
        /// SubscriptionStatus at NotActive.
        /// </summary>
        private async Task OnboardInternal(string otp, CSRInputs input, bool isRenew)
        {
            // Step.1 we need to retrieve the old token from the server specially in case of renewal
            var oldPCSIDAndSecret = isRenew ? DataProvider.GetProductionCSIDAndSecret() : null;

            // Step.2 create CSR
            CSRResult csr = await CreateCSRAndKeyPair(input);
            if (string.IsNullOrWhiteSpace(csr.CSR))
                throw new Exception("Cannot Generate the CSR");

            // The keys are persisted before any call to the authority, so they remain stored even
            // if a later step throws.
            DataProvider.SavePublicKeyAndPrivateKey(csr.PublicKey, csr.PrivateKey);

            // Step.3 request compilance CSID Certificate using CSR and OTP
            var complianceCSIDResponse = await client.ComplianceCSID(csr.CSR, otp);

            if (complianceCSIDResponse.binarySecurityToken == null)
                throw new Exception("Cannot extract token from Compliance CSID (Certificate)");

            // Stored before the compliance checks run; the checks themselves receive this token
            // and secret directly.
            DataProvider.SaveComplianceCSIDAndSecret(complianceCSIDResponse.binarySecurityToken, complianceCSIDResponse.secret);

            // Step.4 Send Compilance Invoices (Four Invoices)
            if (input.WillIssueSimplifiedInvoices)
                await SendComplianceCheckRequestSimplified(input, complianceCSIDResponse);

            // This runs after the simplified checks. An input requesting both kinds therefore
            // still sends those checks and keeps the saved compliance CSID, then throws before any
            // production CSID is requested.
            if (input.WillIssueStandaradInvoices)
                throw new NotSupportedException("Not supported yet");            

            // Step.5 using the new compilance certificate, create production CSID Certificate
            RenewCSIDResponse renewCSIDResponse = null;
            ProductionCSIDResponse productionCSIDResponse = null;
            // Renewal authenticates with the previous production CSID and secret and sends the new
            // CSR and OTP. Fresh issuance authenticates with the compliance token and secret and
            // sends the compliance request ID.
            if (isRenew)
                renewCSIDResponse = await client.RenewProductionCSID(oldPCSIDAndSecret[0], oldPCSIDAndSecret[1], csr.CSR, otp);
            else
                productionCSIDResponse = await client.CreateProductionCSID(complianceCSIDResponse.binarySecurityToken, complianceCSIDResponse.secret, complianceCSIDResponse.requestID.ToString());

            var requestToken = isRenew ? renewCSIDResponse.BinarySecurityToken : productionCSIDResponse.binarySecurityToken;
            var requestSecret = isRenew ? renewCSIDResponse.secret : productionCSIDResponse.secret;
            // Only the response selected by isRenew is read; the other stays null.
            if (requestToken == null || requestSecret == null)
                throw new Exception("Cannot extract token from Production CSID (Certificate)");

            // This overwrites the previous production credentials, which is why renewal read them
            // in Step.1 before anything was saved.
            DataProvider.SaveProductionCSIDAndSecret(requestToken, requestSecret);
            DataProvider.SaveOnboardingDate(DateTime.Now);
        }

        /// <summary>
        /// Sends three compliance checks in order (invoice, credit note, debit note), all signed
        /// with the compliance certificate. One dummy invoice object is mutated between checks.
        /// Each document gets its own temporary XML file, deleted once its check returns, and
        /// deletion errors are ignored. A rejected check throws and stops the remaining checks.
        /// </summary>
        private async Task SendComplianceCheckRequestSimplified(CSRInputs csr, ComplianceResponse compliance)
        {
            // Issue new simplified invoice, simplified credit note and simplified debit note
            // Step.1 => Generate New Invoice
            KSAInvoice testInvoice = GenerateSimplifiedDummyInvoice(csr);
            testInvoice.DocumentType = KSAInvoiceType.SimplifiedInvoice;
            // A fresh GUID per file keeps the three temporary files apart.
            string fileToSave = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString() + ".xml");

            // Step.2 => Create Signed XML Invoice
            var invoiceDescriber = SaveXMLInternal(testInvoice, fileToSave, false);

            // Step.3 => SEND Compilence Check Invoice
            await client.ComplianceCheck(invoiceDescriber.InvoiceDescriber, compliance.binarySecurityToken, compliance.secret);
            try { System.IO.File.Delete(fileToSave); } catch { }

            // Step.4 => Generate New CreditNote (Based on the previous Invoice)
            testInvoice.DocumentType = KSAInvoiceType.SimplifiedCreditNote;
            testInvoice.IssueReason = "test"; // For credit/debit note this must be provided
            testInvoice.LinkedWithReferenceNumber = "INV-1001"; // for credit/debit note this must be provided
            fileToSave = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString() + ".xml");
            
            // Step.5 => Create Signed XML CreditNote
            invoiceDescriber = SaveXMLInternal(testInvoice, fileToSave, false);

            // Step.6 => SEND Compilence Check CreditNote
            await client.ComplianceCheck(invoiceDescriber.InvoiceDescriber, compliance.binarySecurityToken, compliance.secret);
            try { System.IO.File.Delete(fileToSave); } catch { }

            // Step.7 => Generate New DebitNote (Based on the previous Invoice)
            testInvoice.DocumentType = KSAInvoiceType.SimplifiedDebitNote;
            testInvoice.IssueReason = "test"; // For credit/debit note this must be provided
            testInvoice.LinkedWithReferenceNumber = "INV-1001"; // for credit/debit note this must be provided
            fileToSave = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString() + ".xml");
            
            // Step.8 => Create Signed XML DebitNote
            invoiceDescriber = SaveXMLInternal(testInvoice, fileToSave, false);

            // Step.9 => SEND Compilence Check DebitNote
            await client.ComplianceCheck(invoiceDescriber.InvoiceDescriber, compliance.binarySecurityToken, compliance.secret);
            try { System.IO.File.Delete(fileToSave); } catch { }
        }

        /// <summary>
        /// Signs the invoice and writes the signed XML to fileToSave. Returns the QR plus a
        /// describer holding that path, the Base64 hash, the UUID and the document type, which is
        /// what the compliance-check and reporting calls send.
        /// </summary>
        private SaveInvoiceResult SaveXMLInternal(KSAInvoice invoice, string fileToSave, bool useProductionCertificate)
        {
            var signResult = GenerateAndSignInvoice(invoice, useProductionCertificate);

            KSAInvoiceXMLGenerator.SaveXml(fileToSave, signResult);
            return new SaveInvoiceResult()
            {
                QrBase64 = signResult.QrBase64,
                InvoiceDescriber = new InvoiceDescriber(fileToSave, signResult.XmlHashBase64, invoice.UUID, invoice.DocumentType)
            };
        }

        /// <summary>
        /// Generates the XML file and returns the invoice hash encoded in Base 64,
        /// Note that LEVEL 1 ((QR in B2C simplified Invoices only) requires storename, trn, etc. still to be provided. 
        /// It also returns the QR Code in Base 64
        /// </summary>
        public SaveInvoiceResult SaveXML(KSAInvoice invoice, string fileToSave)
        {
            // Signs with the production certificate, unlike the compliance checks run during
            // onboarding.
            return SaveXMLInternal(invoice, fileToSave, true);
        }

        /// <summary>
        /// Resets the provider clearing all of the certificates and their data. Note that that OnBoarding date is also cleared
        /// </summary>
        public void ResetDataProvider()
        {
            this.DataProvider.Reset();
        }

        public async Task SaveXMLAndReport(KSAInvoice invoice, string fileToSave)
        {
            // The XML file stays on disk after reporting. The ReportingResponse is discarded,
            // including a 400 result that Reporting returns instead of throwing.
            var x = SaveXMLInternal(invoice, fileToSave, true);
            await SendInvoice(x.InvoiceDescriber);
        }

        /// <summary>
        /// Will submit the invoice to KSA's queues
        /// </summary>
        public async Task<ReportingResponse> SendInvoice(InvoiceDescriber invoice)
        {
            // A missing production certificate gives empty credentials, which the authority
            // refuses.
            var pcsid = this.DataProvider.GetProductionCSIDAndSecret();

            // Only the three simplified types are reported; every other type throws
            // NotImplementedException before any request is made.
            if (invoice.DocumentType == KSAInvoiceType.SimplifiedInvoice || invoice.DocumentType == KSAInvoiceType.SimplifiedCreditNote || invoice.DocumentType == KSAInvoiceType.SimplifiedDebitNote)
                return await client.Reporting(invoice, pcsid[0], pcsid[1]);
            else
                throw new NotImplementedException("Standarad Invoices is not supported yet, we need to implement Clearance mechanism");            
        }

        public EDCSA_Info GetEDCSACertificateInfo(bool getInfoOfProductionCertificate)
        {
            X509Certificate2 cert;
            Org.BouncyCastle.X509.X509Certificate organizationCert;
            byte[] pubKey, sig;

            // Decodes the chosen stored CSID from Base64 and hands it to the signer's extractor;
            // of its outputs, only the public key and signature are returned.
            KSAInvoiceXMLSiginer.ExtractECDSACertData(
                getInfoOfProductionCertificate ? Convert.FromBase64String(this.DataProvider.GetProductionCSIDAndSecret()[0]) : Convert.FromBase64String(this.DataProvider.GetComplianceCSIDAndSecret()[0]),
                out cert, out organizationCert, out pubKey, out sig);

            return new EDCSA_Info(pubKey, sig);
        }

        /// <summary>
        /// Builds a fixed one-line test invoice whose amounts agree: 100 taxable at 15% gives 15
        /// tax and 115 total, repeated in Taxes, CalcInfo and the line. Only the seller TRN comes
        /// from the inputs.
        /// </summary>
        private static KSAInvoice GenerateSimplifiedDummyInvoice(CSRInputs csr)
        {
            return new KSAInvoice()
            {
                TransactionType = KSAInvoiceFlag.Default,
                DocumentType = KSAInvoiceType.SimplifiedInvoice,
                InvoiceCounter = 1,
                LocalIssueDateTime = DateTime.Now,
                CurrencyCode = "SAR",
                TaxCurrencyCode = "SAR",
                ReferenceNumber = "INV-TEST",
                SellerInfo = new BuyerSellerInfo()
                {
                  
                    Name = "Sample Seller",
                    BuildingNumber = "1234",
                    CityName = "Damam",
                    CitySubdivisionName = "District A",
                    Country = "SA",
                    PostalZone = "12345",
                    StreetName = "Sample Street",
                    TRN = csr.TRN,
                    Identification = new PartyIdentification(PartyIdentification.TypeEnum.CRN, "1010000000")
                },
                Taxes = new System.Collections.Generic.List<VATCategory>() {
                    new VATCategory()
                    {
                        Flag = TaxFlag.Standarad,
                        Percentage = 15f, // 15%
                        TaxableAmount = 100,
                        TaxAmount = 15
                    }
                },
                Payments = new System.Collections.Generic.List<Payments>()
                {
                    new Payments()
                    {
                        PaymentType = Payments.Type.CASH
                    } 
                },       
                CalcInfo = new CalcInfo()
                {
                    TaxAmount = 15,
                    TotalAmount = 115 // 115
                },
                Lines = new System.Collections.Generic.List<InvoiceLine>()
                {
                    new InvoiceLine()
                    {
                        UniqueId = "1",
                        Name = "Milk",
                        BaseQty = 1,
                        OriginalPrice = 100,
                        Qty = 1,
                        TaxAmount = 15,
                        TaxFlag = TaxFlag.Standarad,
                        TaxPercent = 15f, // 15%
                        TotalAmount = 115 // 115
                    }
                }
            };
        }
    }
}
