/*
 * Connects the point-of-sale accounting sync to the Daftra REST API. It pushes customers,
 * products, invoices with their payments, refund receipts, cash journals and house-account
 * payments, and reads back products, accounts, taxes, invoices and payments. Each public operation
 * builds its payload from DataBuilder and the repositories, then sends it through the nested
 * DaftraRequest, which adds the APIKEY header, follows pagination, and turns non-2xx replies into
 * exceptions. Most operations run inside HandleError, which logs the failure and rethrows it
 * through Handler. The Handler and ProgressHandler calls bracket each step so the sync log and
 * progress bar follow it.
 */
using CoordinateSharp;
using ZENMETOR.Util;
using Microsoft.CSharp.RuntimeBinder;
using Models;
using Models.Enum;
using Models.IntegrationAccSystem.DataModels;
using Models.IntegrationAccSystem.DataModels.Base;
using Models.IntegrationAccSystem.DataModels.Daftra;
using Models.IntegrationAccSystem.DataModels.Daftra.Enums;
using Models.IntegrationAccSystem.DataModels.Enum;
using Models.IntegrationAccSystem.DataModels.Other;
using Models.IntegrationAccSystem.Enum;
using Models.IntegrationAccSystem.SettingsModels;
using Models.IntegrationAccSystem.ParametersEnum;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DorteRel.Helper;
using DorteRel.Repositories;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;

namespace DorteRel.Pipe.AccountingSystem.Controllers
{
    public class DaftraController : CloudBaseController
    {
        /// <summary>
        /// Base URL for one company, built from baseDomain and CompanyName. Every request URL is
        /// this value plus an "api2/..." path. It stays null when CompanyName was blank at
        /// construction, until UpdateDomain runs.
        /// </summary>
        private string domain;
        /// <summary>
        /// Key copied from the connection settings at construction. DaftraRequest and Connect read
        /// the key from the settings again rather than from this field.
        /// </summary>
        private readonly string APIKEY;
        /// <summary>
        /// While false, and while manual open/close is off, DaftraRequest.WrapRequest calls Connect
        /// before every request, which refreshes the APIKEY header.
        /// </summary>
        private bool sessionBegin;
        /// <summary>
        /// Format string whose {0} placeholder takes the company name. The constructor and
        /// UpdateDomain use it to build domain.
        /// </summary>
        private readonly string baseDomain = "https://{0}.daftra.com/";
        /// <summary>
        /// Single HTTP wrapper for this controller. It owns the HttpClient, the cookies and the
        /// lock that orders every send. UpdateDaftraController replaces it.
        /// </summary>
        private DaftraRequest daftraRequest;
        /// <summary>
        /// An empty array, so no character is rejected by the base validation. Names are limited
        /// only by MaxValidCharCount.
        /// </summary>
        public override char[] NotValidChars => "".ToCharArray();

        public override short MaxValidCharCount => 100;

        public override bool OnlyAsciiCharValid => false;

        /// <summary>
        /// GetSetupData lists the names of this enum as the item classes offered to the user.
        /// </summary>
        public override Type ItemClassesEnum => typeof(ProductType);

        public override string HelpDoc => "http://renravel.me/downloads/docs/accintegration/Daftra.pdf";

        public override string Name => "Daftra";
        /// <summary>
        /// Parallel invoice sync is allowed, but every HTTP send still passes through
        /// DaftraRequest.LockAuthChecker, so requests on one controller go out one at a time.
        /// </summary>
        public override bool SupportParrallelInSyncInvoice => true;

        public override string AvailbleVersionsCountries => "Bahrain,KSA,Oman,Kuwait,UAE,India,GCC,Other";

        public override bool CanPullAccountingItems => true;
        /// <summary>
        /// With this set, the refund branch of InsertPayments is reached. That branch records the
        /// refund payment locally and sends nothing to Daftra.
        /// </summary>
        public override bool InsertPaymentWhenVoidOrRefund => true;

        public static object TimeZone { get; set; }
        /// <summary>
        /// In-memory cache of clients inserted during this controller's life, added to by
        /// RefundInvoice and MakeDaftraInvoice. GetCustomer checks it before calling the API.
        /// </summary>
        private List<GetClients> clients { get; set; }

        /// <summary>
        /// Builds the controller and its request wrapper. The daily call limit comes from
        /// configuration, with 2500 used when the value does not parse as an int.
        /// </summary>
        internal DaftraController(AccountingSystemEnum accountingSystem, BaseConfigSettings config, DaftraConnectionSettings connectionSettings, string runOnPosID) : base(accountingSystem, config, connectionSettings, runOnPosID)
        {
            DataBuilder = new DataBuilders.MainDataBuilder(this);
            DecimalFraction = ConfigurationSettings.UtilConfig.DecimalPlaces;
            // A blank company name leaves domain null. Every request URL then starts with an empty
            // prefix until UpdateDomain is called.
            if (!string.IsNullOrWhiteSpace(connectionSettings.CompanyName))
            {
                domain = string.Format(baseDomain, connectionSettings.CompanyName);
            }
            DefaultTimeoutPeriod = TimeSpan.FromMinutes(5);
            // The config lookup returns text. A missing or non-numeric value fails TryParse, and
            // the limit falls back to 2500.
            if (!int.TryParse(clsConfig.codevals("AS100", 1), out int dailyApiLimitValue))
            {
                dailyApiLimitValue = 2500;
            }
            clients = new List<GetClients>();
            // The wrapper reads the API key from the connection settings itself, so creating it
            // before APIKEY is assigned does not matter to it.
            daftraRequest = new DaftraRequest(this, dailyApiLimitValue);
            APIKEY = connectionSettings.APIKEY;
        }

        /// <summary>
        /// Swaps in a new request wrapper bound to the given controller, with a fixed limit of
        /// 2500. The new HttpClient takes the APIKEY header from that controller's settings, and
        /// the old wrapper's lock object is dropped with it.
        /// </summary>
        public void UpdateDaftraController(DaftraController controller)
        {
            daftraRequest = new DaftraRequest(controller, 2500);
        }

        /// <summary>
        /// Rebuilds domain from the current CompanyName. Call it after the connection settings
        /// change, or requests keep using the old company's URL.
        /// </summary>
        public void UpdateDomain()
        {
            domain = string.Format(baseDomain, GetConnectionSettings<DaftraConnectionSettings>().CompanyName);
        }

        /// <summary>
        /// Both the company name and the API key must be non-blank before any request is tried. The
        /// site_info call then proves that the URL and the key work together.
        /// </summary>
        public override void TestConnection()
        {
            // Check connection details
            if (string.IsNullOrWhiteSpace(GetConnectionSettings<DaftraConnectionSettings>().CompanyName) || string.IsNullOrWhiteSpace(GetConnectionSettings<DaftraConnectionSettings>().APIKEY))
            {
                throw new Exception("Missing Connection Settings");
            }

            // Test it
            HandleError(() =>
            {
                // Get throws on any non-2xx code. HandleError logs that failure and rethrows it as
                // Handler.GeneralFailed, so a failed test reaches the caller as an exception.
                return daftraRequest.Get<GetSiteResponse>(domain + "api2/site_info.json").Code;
            });
        }

        public override void Connect()
        {
            // Takes the same lock that Post, Put, Get and Delete hold while sending, so the header
            // is never swapped while a request is in flight.
            lock (daftraRequest.LockAuthChecker)
            {
                // HttpHeaders.Add would add a second value rather than replace the first, so any
                // old key is removed first.
                if (daftraRequest.AuthorizedHttpClient.DefaultRequestHeaders.Contains("APIKEY"))
                {
                    daftraRequest.AuthorizedHttpClient.DefaultRequestHeaders.Remove("APIKEY");
                }

                daftraRequest.AuthorizedHttpClient.DefaultRequestHeaders.Add("APIKEY", GetConnectionSettings<DaftraConnectionSettings>().APIKEY);
            }
        }

        /// <summary>
        /// Returns at once; there is no session to close, because each request carries the key
        /// header itself.
        /// </summary>
        public override void Disconnect()
        {
            return;
        }

        /// <summary>
        /// Runs the call and returns its result. Any exception is written to the error log in full,
        /// then replaced by the exception Handler.GeneralFailed builds, so callers see one failure
        /// type.
        /// </summary>
        private T HandleError<T>(Func<T> p)
        {
            try
            {
                return p();
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString(), true);
                throw this.Handler.GeneralFailed(ex);
            }
        }

        /// <summary>
        /// Returns the Daftra client with the given id, or null for a blank id. A client already in
        /// the local cache is returned without a request; otherwise the client is fetched and
        /// unwrapped from Data.Client.
        /// </summary>
        public override dynamic GetCustomer(string clientCode)
        {
            if (string.IsNullOrWhiteSpace(clientCode))
            {
                return null;
            }

            // Ids are compared as strings. A code of "42" matches a cached client whose numeric Id
            // is 42.
            if (clients?.Count > 0 && clients.Any(m => m.Id.ToString() == clientCode))
            {
                return clients.Where(m => m.Id.ToString() == clientCode).FirstOrDefault();
            }

            return HandleError(() =>
            {
                SingleClientResponse resp = daftraRequest.Get<SingleClientResponse>(domain + "api2/clients/" + clientCode + ".json");
                return resp.Data.Client;
            });
        }

        /// <summary>
        /// Returns the Data part of one estimate, or null for a blank id. API errors come out
        /// through HandleError.
        /// </summary>
        public object GetEstimate(string id)
        {
            if (string.IsNullOrWhiteSpace(id))
            {
                return null;
            }

            return HandleError(() =>
            {
                SingleEstimateResponse resp = daftraRequest.Get<SingleEstimateResponse>(domain + "api2/estimates/" + id + ".json");
                return resp.Data;
            });
        }

        /// <summary>
        /// Returns the Data part of one treasury, or null for a blank id. API errors come out
        /// through HandleError.
        /// </summary>
        public object GetTreasury(string id)
        {
            if (string.IsNullOrWhiteSpace(id))
            {
                return null;
            }

            return HandleError(() =>
            {
                GetSingleTreasuryResponse resp = daftraRequest.Get<GetSingleTreasuryResponse>(domain + "api2/treasuries/" + id + ".json");
                return resp.Data;
            });
        }

        /// <summary>
        /// For a sale, creates the Daftra invoice and its payments in one POST. InsertInvoice only
        /// records that the invoice is inserted, so this is where the invoice itself reaches
        /// Daftra.
        /// </summary>
        public override AccountSystemLogStatusEnum InsertPayments(SaleID sale, bool refund = false)
        {
            int paymentlogID = Handler.PaymentInsertStarted(sale);
            // The refund branch makes no API call: RefundInvoice already wrote the refund's
            // payment log, and this branch only finishes the progress bar and records the refund
            // payment as done.
            if (refund)
            {
                ProgressHandler.Report(new InvoiceProgressData(0, sale));
                ProgressHandler.Report(new InvoiceProgressData(100, sale));
                Handler.RefundInvoiceInsertPayments(paymentlogID, sale);
                return AccountSystemLogStatusEnum.Done;
            }

            ProgressHandler.Report(new InvoiceProgressData(5, sale));
            return HandleError(() =>
            {
                try
                {
                    // MakeInvoice is also called inside MakeDaftraInvoice. This copy supplies the
                    // employee and the invoice number shared by every payment row.
                    PaymentMethod[] payments = DataBuilder.MakePaymentsMethod(sale);
                    Invoice invoice = DataBuilder.MakeInvoice(sale);
                    ProgressHandler.Report(new InvoiceProgressData(15, sale));

                    List<PaymentBase> list = new List<PaymentBase>();
                    foreach (PaymentMethod paymentMethod in payments)
                    {
                        // Payment_method takes the NAME from BAS_D whose header code plus
                        // three-character detail code equals PayCode. Single quotes in the code
                        // are doubled before it is joined into the SQL. Treasury_id 0 leaves the
                        // treasury unset on each row.
                        list.Add(new PaymentBase
                        {
                            Payment_method = clsDBProcess.DBSelectOneRow("SELECT NAME FROM BAS_D WHERE BASH_CODE+CAST(BASD_CODE AS CHAR(3)) = '" + Convert.ToString(paymentMethod.PayCode)?.Replace("'", "''") + "'", true)?[0],
                            Date = paymentMethod.PaymentDateTime.ToString(),
                            Amount = (double)paymentMethod.Received,
                            Staff_id = Convert.ToInt32(EmployeeRepository.GetDaftraStaffId(invoice.RegEmployeeCode)),
                            Transaction_id = GetValueOrDefault(invoice.InvoiceNumber, ""),
                            Treasury_id = 0,
                        });
                    }

                    ProgressHandler.Report(new InvoiceProgressData(50, sale));
                    // Builds the full invoice, and may insert the customer in Daftra first when
                    // none is stored. Its Payment list starts empty and is replaced on the next
                    // line.
                    var daftraInvoice = MakeDaftraInvoice(sale);

                    ProgressHandler.Report(new InvoiceProgressData(70, sale));
                    daftraInvoice.Payment = list;

                    List<RequestParam> paramList = new List<RequestParam>
                    {
                        new RequestParam { Param = daftraInvoice, Type = ParamType.Content },
                    };
                    ProgressHandler.Report(new InvoiceProgressData(75, sale));
                    // The allowNull flag is true, so null fields are serialized as JSON nulls
                    // rather than left out. A non-2xx reply throws inside Post and reaches the
                    // catch below.
                    var response = daftraRequest.Post<InsertResponse>(domain + "api2/invoices.json", paramList, true);

                    ProgressHandler.Report(new InvoiceProgressData(90, sale));
                    // The Daftra invoice id returned here is stored in the invoice log.
                    // GetInvoice, ChangeInvoicePaymentMethod and GetPaymentIDs later read it back
                    // from there.
                    AccountingSystemLogRepository.UpdateInvoiceLog(AccountingSystemEnum.Daftra, AccountSystemLogOperationEnum.NewInvoice, AccountSystemLogStatusEnum.Done, sale, response.Id);
                    Handler.PaymentInserted(paymentlogID, sale);

                    ProgressHandler.Report(new InvoiceProgressData(100, sale));
                    return AccountSystemLogStatusEnum.Done;
                }
                catch (Exception ex)
                {
                    // The exception Handler builds marks this payment log entry as failed.
                    // HandleError then logs the error and rethrows it again.
                    throw Handler.InvoicePaymentError(paymentlogID, sale, ex);
                }
            });
        }

        /// <summary>
        /// Builds the lists that the mapping screens offer: products, accounts, taxes, item classes
        /// and payment methods. Before building them, it makes sure five charge products exist in
        /// Daftra. As a side effect, the decimal precision is set from the site's number format.
        /// </summary>
        public override StartUpData GetSetupData()
        {
            return RunIntoTimeoutHandler(() =>
            {
                return HandleError(() =>
                {
                    List<Entry> itemPOPsList = new List<Entry>();
                    List<Entry> costCenterPOPslist = new List<Entry>();
                    List<Entry> accountPOPsList = new List<Entry>();
                    List<Entry> taxPOPsList = new List<Entry>();
                    List<Entry> itemsPOPList = new List<Entry>();
                    List<Entry> otherChargesPOPList = new List<Entry>();
                    List<Entry> paymentMethodPOPList = new List<Entry>();

                    // Get follows every page, so item.Data holds the full product list and not
                    // only the first page.
                    var item = daftraRequest.Get<AllProductResponse>(domain + "api2/products.json");
                    itemPOPsList.AddRange(item.Data.Select(o => new Entry(o.Product.Id.ToString(), o.Product.Name)
                    {
                        Tag = new ItemMenu
                        {
                            ItemName = o.Product.Name,
                            ItemName2 = o.Product.Name,
                            itemType = o.Product.Type == null ? Models.Enum.ItemType.Item : Models.Enum.ItemType.Service,
                            Price = (double)o.Product.Unit_price,
                            DineInPrice = (double)o.Product.Unit_price,
                            TakeoutPrice = (double)o.Product.Unit_price,
                            DeliveryPrice = (double)o.Product.Unit_price,
                            DriveThruPrice = (double)o.Product.Unit_price,
                            subProcess = SubProcess.AccountintegrationDaftra
                        }
                    }));

                    // These names are matched against Daftra product names without regard to case
                    // or culture. Any that are missing are created as zero-priced products, so
                    // charge lines have a product to map to.
                    List<string> itemList = new List<string> { "Discount", "Surcharge", "Gratuity", "Delivery Charge", "Table Charge" };
                    bool shouldReload = false;
                    foreach (string chargeName in itemList)
                    {
                        // An empty product list makes all five charge names count as missing.
                        if (item.Data.Count <= 0 || !item.Data.Any(m => m.Product.Name.Equals(chargeName, StringComparison.InvariantCultureIgnoreCase)))
                        {
                            shouldReload = true;
                            // Only characters matched by the regex are replaced with spaces in
                            // Name; Description keeps the charge name unchanged. None of the five
                            // names contains such a character, so they are sent as they are.
                            var newProduct = new InsertProduct
                            {
                                Product = new ProductBase
                                {
                                    Staff_id = 0,
                                    Supplier_id = 0,
                                    Deactivate = false,
                                    Description = chargeName,
                                    Discount = null,
                                    Discount_type = null,
                                    Duration_minutes = 0,
                                    Availabe_online = false,
                                    Average_price = 0,
                                    Barcode = "",
                                    Brand = "",
                                    Buy_price = 0,
                                    Follow_up_status = null,
                                    Low_stock_thershold = 0,
                                    Minimum_Price = 0,
                                    Name = Regex.Replace(chargeName, "\\/|~|#|@|%|£|\\$|&|\\*|\\^", " "),
                                    Notes = "",
                                    Product_code = "",
                                    Profit_margin = null,
                                    Raw_store_id = null,
                                    Stock_balance = 0,
                                    Track_stock = false,
                                    Tags = "",
                                    Tax1 = 0,
                                    Unit_price = 0,
                                    Updated_price = false,
                                    Type = (int)ProductType.Item
                                },
                            };

                            List<RequestParam> paramList = new List<RequestParam>
                            {
                                new RequestParam { Param = newProduct, Type = ParamType.Content }
                            };
                            // The product is posted with allowNull, so its null fields go out as
                            // JSON nulls. A rejection throws and aborts the whole setup.
                            daftraRequest.Post<InsertResponse>(domain + "api2/products.json", paramList, true);
                        }
                    }

                    // The list is fetched again only when a product was created. The new entries
                    // are added after the first batch, skipping any entry that
                    // itemPOPsList.Contains already reports.
                    if (shouldReload)
                    {
                        item = daftraRequest.Get<AllProductResponse>(domain + "api2/products.json");
                        itemPOPsList.AddRange(item.Data.Select(o => new Entry(o.Product.Id.ToString(), o.Product.Name)
                        {
                            Tag = new ItemMenu
                            {
                                ItemName = o.Product.Name,
                                ItemName2 = o.Product.Name,
                                itemType = o.Product.Type == null ? Models.Enum.ItemType.Item : Models.Enum.ItemType.Service,
                                Price = (double)o.Product.Unit_price,
                                DineInPrice = (double)o.Product.Unit_price,
                                TakeoutPrice = (double)o.Product.Unit_price,
                                DeliveryPrice = (double)o.Product.Unit_price,
                                DriveThruPrice = (double)o.Product.Unit_price,
                                subProcess = SubProcess.AccountintegrationDaftra
                            }
                        }).Where(m => !itemPOPsList.Contains(m)));
                    }

                    // Journal accounts fill both Accounts and PaymentMethods in the result, so
                    // payment methods map to accounts.
                    var jAccResp = daftraRequest.Get<JournalAccountResponse>(domain + "api2/journal_accounts.json");
                    accountPOPsList.AddRange(jAccResp.Data.Select(o => new Entry(o.JournalAccount.Id.ToString(), o.JournalAccount.Name)));

                    var taxResp = daftraRequest.Get<TaxResponse>(domain + "api2/taxes.json");
                    // Each tax is labelled as its name followed by its percentage in brackets, so
                    // the user sees the rate when picking one. Every tax is flagged
                    // TaxFlag.Standard.
                    taxPOPsList.AddRange(taxResp.data.Select(o => new Entry(o.Tax.Id.ToString(), o.Tax.Name + " (" + o.Tax.Value + "%)") { Data1 = TaxFlag.Standard }));
                    // When tax is inserted as an invoice line, taxes are mapped to products, so
                    // the product list replaces the tax list.
                    if (ConfigurationSettings.WorkflowInvoiceConfig.InsertTaxAsLine)
                    {
                        taxPOPsList = itemPOPsList;
                    }

                    // An enum name such as "Raw_Material" gets the display text "Raw Material",
                    // while the entry id keeps the underscore form.
                    foreach (var itemClass in Enum.GetValues(ItemClassesEnum))
                    {
                        itemsPOPList.Add(new Entry(Enum.GetName(ItemClassesEnum, itemClass), itemClass.ToString().Replace("_", " ")));
                    }

                    var siteInfo = daftraRequest.Get<GetSiteResponse>(domain + "api2/site_info.json");
                    // The first element of the site's number format is parsed as the number of
                    // decimal places. A value that does not parse stops setup with an error asking
                    // for the base currency.
                    int? numberFormat = clsUtil.str2int32(siteInfo.Data.Site.NumberFormat[0]);
                    if (!numberFormat.HasValue)
                    {
                        throw new Exception("You must select the base currency of Daftra Account");
                    }

                    // DecimalFraction changes only when setup succeeds; until then it keeps the
                    // value taken from configuration in the constructor.
                    DecimalFraction = numberFormat;
                    // The product list is used for both Items and OtherCharges, so charges map to
                    // the same products, including the five ensured above.
                    return new StartUpData()
                    {
                        Accounts = accountPOPsList,
                        Items = itemPOPsList,
                        Taxes = taxPOPsList,
                        OtherCharges = itemPOPsList,
                        PaymentMethods = accountPOPsList,
                        ItemClasses = itemsPOPList,
                        InventoryItemClasses = new Enum[] { ZohoItemClasses.Sales, ZohoItemClasses.Purchase, ZohoItemClasses.Inventory }
                    };
                });
            });
        }

        /// <summary>
        /// Clears DataBuilder's per-run state before each sync batch, so values built for one run
        /// do not carry into the next.
        /// </summary>
        public override void BeforeSyncObjects(AccountSystemLogOperationEnum operation, Action<Exception> errorHandler)
        {
            DataBuilder.ResetLocalVariables();
        }

        /// <summary>
        /// Makes no API call. It logs the invoice as inserted and reports progress, and
        /// InsertPayments later posts the invoice together with its payments.
        /// </summary>
        public override AccountSystemLogStatusEnum InsertInvoice(SaleID salesId)
        {
            int invoicelogID = Handler.InvoiceInsertStarted(salesId);
            ProgressHandler.Report(new InvoiceProgressData((double)20, salesId));
            Handler.InvoiceInsertedInAcccountingSystem(invoicelogID, salesId);
            ProgressHandler.Report(new InvoiceProgressData((double)100, salesId));
            return AccountSystemLogStatusEnum.Done;
        }

        /// <summary>
        /// There are no follow-up objects after a sync, so callers get null rather than an empty
        /// sequence.
        /// </summary>
        public override IEnumerable<Tuple<object, AccountSystemLogStatusEnum>> AfterSyncObjects(AccountSystemLogOperationEnum operation, Action<Exception> errorHandler)
        {
            return null;
        }

        /// <summary>
        /// Posts the shift's summary journal as one Daftra journal. The progress bar is completed
        /// in finally whether the post succeeds or fails.
        /// </summary>
        public override void InsertSummeryJournal(CashieroutID shift)
        {
            HandleError<object>(() =>
            {
                int logId = Handler.InsertSummeryJournalStarted(shift);
                try
                {
                    ProgressHandler.Report(new SummeryProgressData(0, shift));
                    // The journal Number is the cashier-out link, the same key form the cash
                    // operations use when they look for existing journals.
                    InsertJournal journal = CreateDaftraJournalObject(shift, InsertJournalType.SummeryJournal);

                    ProgressHandler.Report(new SummeryProgressData(10, shift));
                    var journalParam = new RequestParam { Param = journal, Type = ParamType.Content };
                    // The allowNull flag is true, so null fields go to Daftra as JSON nulls. Any
                    // non-2xx reply throws into the catch below, which marks the log entry as
                    // failed.
                    daftraRequest.Post<InsertResponse>(domain + "api2/journals.json", new List<RequestParam> { journalParam }, true);

                    ProgressHandler.Report(new SummeryProgressData(50, shift));
                    Handler.InesertSummeryJournalDone(logId, shift);
                    return null;
                }
                catch (Exception exc)
                {
                    throw Handler.InesertSummeryJournaError(logId, shift, exc);
                }
                finally
                {
                    ProgressHandler.Report(new SummeryProgressData(100, shift));
                }
            });
        }

        /// <summary>
        /// Service-provider expenses are not sent to Daftra; the call returns without logging
        /// anything.
        /// </summary>
        public override void InsertServiceProviderExpense(ServiceProviderTenderID tenderID)
        {
            return;
        }

        /// <summary>
        /// Creates a Daftra client from the local customer row and the Customer object. It records
        /// the new client id against the customer code and returns that id.
        /// </summary>
        public override dynamic InsertCustomer(Customer customer)
        {
            return HandleError(() =>
            {
                var CustomerRow = CustomerRepository.GetCustomer(customer.CustomerCode);
                var newClient = new InsertSingleClient
                {
                    Is_offline = false,
                    Default_currency_code = Util.GetDefaultCurrency()?.Rows[0]["Item1"]?.ToString(),
                    Birth_date = "",
                    Active_secondary_address = GetValueOrDefault(CustomerRow["Address2"]?.ToString(), ""),
                    Address1 = GetValueOrDefault(CustomerRow["Address1"]?.ToString(), ""),
                    Address2 = GetValueOrDefault(CustomerRow["Address2"]?.ToString(), ""),
                    Bn1 = GetValueOrDefault(CustomerRow["Phone"]?.ToString(), ""),
                    Bn1_label = "Business number",
                    Bn2 = GetValueOrDefault(CustomerRow["TRN"]?.ToString(), ""),
                    Bn2_label = "Tax ID number",
                    Business_name = GetValueOrDefault(customer.FullName, ""),
                    First_name = customer.FirstName,
                    Last_name = customer.LastName,
                    Category = "Client",
                    Secondary_address1 = "",
                    Secondary_address2 = "",
                    Secondary_city = "",
                    Secondary_country_code = "",
                    Secondary_name = "",
                    Secondary_postal_code = "",
                    Secondary_state = "",
                    Staff_id = (int)EmployeeRepository.GetDaftraStaffId(customer.EmployeeCode),
                    City = "",
                    Client_number = customer.CustomerCode,
                    Country_code = "",
                    Credit_limit = CustomerRow["AddPoint"]?.ToString(),
                    Starting_balance = 0d,
                    Credit_period = "0",
                    State = "1",
                    Follow_up_status = null,
                    Type = 2,
                    Gender = 0,
                    Group_price_id = 0,
                    Map_location = null,
                    Notes = null,
                    Password = GetValueOrDefault(customer.CustomerCode, ""),
                    Phone1 = customer.Phone,
                    Phone2 = null,
                    Postal_code = null,
                    Timezone = TimeZoneInfo.Local.DisplayName
                };
                // Email is set only when the row has a non-blank MAIL value. Otherwise the field
                // stays null and is left out, because this POST drops nulls.
                if (!string.IsNullOrWhiteSpace(CustomerRow["MAIL"]?.ToString()))
                {
                    newClient.Email = GetValueOrDefault(CustomerRow["MAIL"]?.ToString(), OtherRepository.GetStoreInfo().Email);
                }
                List<RequestParam> paramList = new List<RequestParam>
                {
                    new RequestParam { Param = new ClientRequestWrapper<InsertSingleClient>(newClient), Type = ParamType.Content },
                };
                // The wrapper object puts the client under the key the clients endpoint expects. A
                // validation failure throws with the "key : value" lines built in
                // EnsureDaftraResponse.
                InsertResponse response = daftraRequest.Post<InsertResponse>(domain + "api2/clients.json", paramList);
                // Storing the id here lets GetDaftraClientId find it, so later GetOrInsertCustomer
                // and invoice builds reuse this client instead of creating another.
                CustomerRepository.InsertDaftraId(customer.CustomerCode, response.Id);
                return response.Id;
            });
        }

        /// <summary>
        /// The Daftra client stored for the customer (CUSTOMER.Daftra_Id), inserted first when
        /// there is none.
        /// </summary>
        public override object GetOrInsertCustomer(Customer customer)
        {
            string clientId = CustomerRepository.GetDaftraClientId(customer.CustomerCode);
            return string.IsNullOrWhiteSpace(clientId) ? InsertCustomer(customer) : GetCustomer(clientId) ?? InsertCustomer(customer);
        }

        /// <summary>
        /// The Daftra product stored for the item (Daftra_Id), inserted first when there is none.
        /// </summary>
        public override object GetOrInsertItem(NameToken item, string[] accountsName, Enum itemClass)
        {
            int productId = ItemRepository.GetDaftraProductId(item.Name);
            return productId > 0 ? productId : InsertItem(item, accountsName, itemClass);
        }

        /// <summary>
        /// True when the Daftra product itemRef is a stock item rather than a service.
        /// </summary>
        public override bool IsInventoryItem(string itemRef)
        {
            // Each call fetches the full product list through GetItems, following every page,
            // before it checks one id.
            return GetItems().Any(o => o.ID == itemRef && (o.Tag as ItemMenu)?.itemType == Models.Enum.ItemType.Item);
        }

        /// <summary>
        /// Maps every Daftra product to an Entry whose Tag carries an ItemMenu. Each price field
        /// gets the product's Unit_price, and a product with no Type counts as a stock item.
        /// </summary>
        public override List<Entry> GetItems()
        {
            return HandleError(() =>
            {
                List<Entry> list = new List<Entry>();
                AllProductResponse allProductResponse = daftraRequest.Get<AllProductResponse>(domain + "api2/products.json");
                list.AddRange(allProductResponse.Data.Select((ProductData o) => new Entry(o.Product.Id.ToString(), o.Product.Name)
                {
                    Tag = new ItemMenu
                    {
                        ItemName = o.Product.Name,
                        ItemName2 = o.Product.Name,
                        itemType = (o.Product.Type.HasValue ? Models.Enum.ItemType.Service : Models.Enum.ItemType.Item),
                        Price = (double)o.Product.Unit_price,
                        DineInPrice = (double)o.Product.Unit_price,
                        TakeoutPrice = (double)o.Product.Unit_price,
                        DeliveryPrice = (double)o.Product.Unit_price,
                        DriveThruPrice = (double)o.Product.Unit_price,
                        subProcess = SubProcess.AccountintegrationDaftra
                    }
                }));

                return list;
            });
        }

        /// <summary>
        /// Creates a Daftra product for a POS item, modifier or size, then stores the new product
        /// id with a type prefix. It returns the menu item name, not the Daftra id.
        /// </summary>
        public override object InsertItem(NameToken bItem, string[] accountsName, Enum itemClass)
        {
            return HandleError(() =>
            {
                return RunIntoTimeoutHandler(() =>
                {
                    MenuItem menuItem = null;
                    string payPlusObjectPrefix = string.Empty;
                    string productCode = string.Empty;
                    // The token type chooses the builder and the prefix. Any type other than Item,
                    // ModifierItem or Size throws before a request is made.
                    switch (bItem.TokenType)
                    {
                        case BusinessTypeEnum.Item:
                            menuItem = DataBuilder.MakeMenuItem(bItem.Name);
                            // An item's product code is "I:" followed by its local item code; for
                            // code 17 that gives "I:17".
                            payPlusObjectPrefix = "I:";
                            productCode = payPlusObjectPrefix + ItemRepository.GetItemCodeByName(bItem.Name);
                            break;
                        case BusinessTypeEnum.ModifierItem:
                            menuItem = DataBuilder.MakeModifierItem(bItem.Name);
                            // A modifier gets the "M:" prefix for the stored id, but its product
                            // code stays empty.
                            payPlusObjectPrefix = "M:";
                            break;
                        case BusinessTypeEnum.Size:
                            menuItem = DataBuilder.MakeSizeItem(bItem.Name);
                            payPlusObjectPrefix = "S:";
                            // A size name has the form "base - size". "Latte - Large" with base
                            // item code 17 gives "S:17-Large". A name without "-" makes
                            // Split('-')[1] throw IndexOutOfRangeException.
                            productCode = payPlusObjectPrefix + ItemRepository.GetItemCodeByName(bItem.Name.Split('-')[0].Trim()) + "-" + bItem.Name.Split('-')[1].Trim();
                            break;
                        default:
                            {
                                throw new Exception("Not implemented business type");
                            }
                    }

                    // A null menu item means the builder found no local record by that name.
                    // Handler's exception is thrown without posting anything.
                    if (menuItem == null)
                    {
                        throw Handler.ItemServiceDoesntExists(bItem.Name);
                    }

                    // The menu price fills the average, buy, minimum and unit prices alike. In the
                    // name, each double quote becomes two single quotes.
                    var daftraItem = new InsertProduct
                    {
                        Product = new ProductBase
                        {
                            Staff_id = 0,
                            Supplier_id = 0,
                            Deactivate = false,
                            Description = menuItem.Discription,
                            Discount = null,
                            Discount_type = null,
                            Duration_minutes = 0,
                            Availabe_online = false,
                            Average_price = menuItem.Price,
                            Barcode = menuItem.BarCode,
                            Brand = "",
                            Buy_price = menuItem.Price,
                            Follow_up_status = null,
                            Low_stock_thershold = 0,
                            Minimum_Price = menuItem.Price,
                            Name = Regex.Replace(menuItem.Name, "\"", "''"),
                            Notes = "",
                            Product_code = productCode,
                            Profit_margin = null,
                            Raw_store_id = null,
                            Stock_balance = 0,
                            Track_stock = false,
                            Tags = "",
                            Tax1 = (menuItem.Taxable ? 0 : 0),
                            Unit_price = menuItem.Price,
                            Updated_price = false,
                            Type = (int)ProductType.Item
                        },
                    };

                    List<RequestParam> paramList = new List<RequestParam>
                    {
                        new RequestParam { Param = daftraItem, Type = ParamType.Content }
                    };
                    // The product is posted without allowNull, so null fields such as Discount are
                    // left out of the JSON.
                    InsertResponse response = daftraRequest.Post<InsertResponse>(domain + "api2/products.json", paramList);
                    // The prefix set in the switch is saved with the Daftra id, so
                    // GetDaftraProductId can tell items, modifiers and sizes apart later.
                    ItemRepository.InsertDaftraProductId(menuItem.Type, menuItem.Name, response.Id, payPlusObjectPrefix);
                    Models.IntegrationAccSystem.DataModels.Zoho.Item item = new Models.IntegrationAccSystem.DataModels.Zoho.Item()
                    {
                        name = menuItem.Name,
                        rate = (decimal?)menuItem.Price,
                        description = "POPs Item"
                    };
                    Handler.ItemServiceInsertedInAccountingSystem(menuItem.Name);
                    return item.name;
                });
            });
        }

        #region Invoice

        /// <summary>
        /// Fetches one invoice by the Daftra id stored in the invoice log. A sale that was never
        /// posted gives no id, and the request for it fails inside HandleError.
        /// </summary>
        public override object GetInvoice(SaleID saleAccounting, InvoiceFetchParameters parameters = InvoiceFetchParameters.JustInvoice)
        {
            return HandleError(() =>
            {
                string invoiceId = AccountingSystemLogRepository.GetDaftraInvoiceId(saleAccounting);
                var resp = daftraRequest.Get<SingleInvoiceResponse>(domain + "api2/invoices/" + invoiceId + ".json");
                return resp.Data;
            });
        }

        /// <summary>
        /// A void is sent to Daftra in the same way as a refund: as a refund receipt against the
        /// original invoice.
        /// </summary>
        public override AccountSystemLogStatusEnum VoidInvoice(SaleID saleId)
        {
            return RefundInvoice(saleId);
        }

        /// <summary>
        /// Posts a refund receipt for a sale whose source invoice is found in Daftra by number. It
        /// returns InvNotFound, AlreadyExists or NotInserted as early results, and Done once the
        /// receipt and the local logs are written.
        /// </summary>
        public override AccountSystemLogStatusEnum RefundInvoice(SaleID saleId)
        {
            return HandleError(() =>
            {
                int logId = Handler.RefundInvoiceStarted(saleId);
                ProgressHandler.Report(new InvoiceProgressData(0, saleId));

                var refundInvoice = new InsertRefundInvoice();
                var originalInvoice = DataBuilder.MakeRefundInvoice(saleId);

                // All invoices are fetched, across every page, so the source can be matched by
                // number and the highest id taken below.
                List<AllInvoiceData> previousInvoices = GetInvoices();
                // The source invoice is the one whose No equals the sale's CheckLink, which is the
                // same value MakeDaftraInvoice writes into No.
                var sourceInvoice = previousInvoices.Where(m => m.Invoice.No == saleId.CheckLink).FirstOrDefault();
                if (sourceInvoice == null)
                {
                    Handler.InvoiceNotExistsInAcccountingSystem(logId, saleId);
                    return AccountSystemLogStatusEnum.InvNotFound;
                }

                var invId = sourceInvoice.Invoice.Id;
                // A refund receipt that already points at the source invoice through
                // Subscription_id marks the refund as already sent. The method then stops before
                // building anything.
                var alreadyInserted = daftraRequest.Get<AllRefundInvoiceResponse>(domain + "api2/refund_receipts.json").Data;
                if (alreadyInserted.Any(m => m.RefundReceipt.Subscription_id == invId))
                {
                    Handler.InvoiceAlreadyExistsInAcccountingSystem(logId, saleId);
                    return AccountSystemLogStatusEnum.AlreadyExists;
                }

                ProgressHandler.Report(new InvoiceProgressData(20, saleId));

                // The source invoice was found above, so the list is not empty and Max cannot
                // throw. With a highest id of 120, the payment is tied to id 121.
                var maximumInvId = previousInvoices.Max(m => m.Invoice.Id) + 1;
                string clientId = CustomerRepository.GetDaftraClientId(originalInvoice.CustomerCode);
                bool addCustomer = false;
                // When no client is stored for the customer, one is created first. Its id is then
                // loaded and cached, so the same run reads it without another request.
                if (string.IsNullOrWhiteSpace(clientId))
                {
                    clientId = InsertCustomer(DataBuilder.MakeCustomer(originalInvoice.CustomerCode)).ToString();
                    addCustomer = true;
                }

                GetClients clientResp = GetCustomer(clientId);
                if (addCustomer)
                {
                    clients.Add(clientResp);
                }
                // Client fields are copied from Daftra's client record, with blanks turned into
                // empty strings by GetValueOrDefault. The email falls back to the store's address.
                refundInvoice.Invoice = new EntityBase
                {
                    Date = GetValueOrDefault(originalInvoice.Date.ToString("yyyy-MM-dd"), ""),
                    Client_id = clientResp.Id,
                    Client_email = GetValueOrDefault(clientResp.Email, OtherRepository.GetStoreInfo().Email),
                    Client_active_secondary_address = false,
                    Client_address1 = GetValueOrDefault(clientResp.Address1, ""),
                    Client_address2 = GetValueOrDefault(clientResp.Address2, ""),
                    Client_business_name = GetValueOrDefault(clientResp.Business_name, ""),
                    Client_city = GetValueOrDefault(clientResp.City, ""),
                    Client_country_code = GetValueOrDefault(clientResp.Country_code, ""),
                    Client_first_name = GetValueOrDefault(clientResp.First_name, ""),
                    Client_last_name = GetValueOrDefault(clientResp.Last_name, ""),
                    Client_postal_code = GetValueOrDefault(clientResp.Postal_code, ""),
                    Client_secondary_address1 = GetValueOrDefault(clientResp.Secondary_address1, ""),
                    Client_secondary_address2 = GetValueOrDefault(clientResp.Secondary_address2, ""),
                    Client_secondary_city = GetValueOrDefault(clientResp.Secondary_city, ""),
                    Client_secondary_country_code = GetValueOrDefault(clientResp.Secondary_country_code, ""),
                    Client_secondary_name = GetValueOrDefault(clientResp.Secondary_name, ""),
                    Client_secondary_postal_code = GetValueOrDefault(clientResp.Postal_code, ""),
                    Client_secondary_state = GetValueOrDefault(clientResp.Secondary_state, ""),
                    Client_state = GetValueOrDefault(clientResp.State, ""),
                    Currency_code = Util.GetDefaultCurrency()?.Rows[0]["Item1"]?.ToString(),
                    QR_code_url = "",
                    Deposit = 0,
                    Deposit_Type = 0,
                    Discount = 0,
                    Discount_amount = ((originalInvoice.Discount.HasValue) ? ((double)originalInvoice.Discount.Value) : 0.0),
                    Draft = false,
                    Requisition_delivery_status = null,
                    Follow_up_status = null,
                    Html_notes = "",
                    Invoice_html_url = (string)null,
                    Invoice_layout_id = null,
                    Invoice_pdf_url = (string)null,
                    Is_offline = false,
                    Notes = GetValueOrDefault(originalInvoice.Memo, ""),
                    POS_shift_id = null,
                    PO_number = GetValueOrDefault(originalInvoice.InvoiceNumber, ""),
                    Store_id = SettingsRepository.GetDaftraStoreId(clsUtil.getposid()),
                    Staff_id = EmployeeRepository.GetDaftraStaffId(originalInvoice.RegEmployeeCode),
                    Name = null,
                    No = saleId.CheckLink,
                    Subscription_id = invId,
                    Work_order_id = null,
                };

                // Each line is tied to the source invoice id. Only Item lines carry a Daftra
                // product id; other line types get -1.
                refundInvoice.InvoiceItem = new List<InvoiceItem>();
                foreach (var line in originalInvoice.Lines)
                {
                    var invoiceLine = new InvoiceItem()
                    {
                        Invoice_id = (int)invId,
                        Item = line.ItemRef,
                        Description = line.Discription,
                        Discount = Convert.ToDouble(line.DiscountAmount),
                        Discount_type = line.IsDiscountPercentage ? 1 : 2,
                        Product_id = line.Type == InvoiceLineType.Item ? ItemRepository.GetDaftraProductId(line.ItemRef) : -1,
                        Store_id = refundInvoice.Invoice.Store_id,
                        Quantity = line.Qty == default(decimal) ? 1 : Math.Abs(Convert.ToInt32(line.Qty)),
                    };
                    // Because + binds tighter than ??, a null Amount or TaxAmount makes a
                    // tax-included line price 0. For example, Amount 30, TaxAmount 4.5, tax
                    // included and Qty -3 give Quantity 3 and a unit price of 11.5.
                    invoiceLine.Unit_price = Math.Abs(Convert.ToDouble(((line.TaxType != TaxType.TaxIncluded) ? (line.Amount ?? 0) : (line.Amount + line.TaxAmount ?? 0)) / (decimal)invoiceLine.Quantity));
                    // Return lines are sent with a negative unit price, so the receipt subtracts
                    // them.
                    if (line.Type == InvoiceLineType.Return)
                    {
                        invoiceLine.Unit_price = -1 * invoiceLine.Unit_price;
                    }
                    if (line.TaxID != null)
                    {
                        invoiceLine.Tax1 = clsUtil.str2int32(line.TaxID);
                    }
                    refundInvoice.InvoiceItem.Add(invoiceLine);
                }

                ProgressHandler.Report(new InvoiceProgressData(50, saleId));
                refundInvoice.Invoice.Shipping_amount = originalInvoice.Lines.Where(m => m.Type == InvoiceLineType.Charges).Sum(m => Convert.ToDouble(m.Amount));

                refundInvoice.InvoicePayment = new List<InvoicePaymentBase>();
                var paymentBasic = new InvoicePaymentBase();
                paymentBasic.Date = GetValueOrDefault(originalInvoice.Date.ToString(), "");
                paymentBasic.Address1 = GetValueOrDefault(clientResp.Address1, "");
                paymentBasic.Address2 = GetValueOrDefault(clientResp.Address2, "");
                // The payment covers the absolute sale total, so a negative refund total is sent
                // as a positive amount.
                paymentBasic.Amount = Math.Abs(Convert.ToDouble(saleId.TAMT));
                paymentBasic.Attachment = "";
                paymentBasic.City = GetValueOrDefault(clientResp.City, "");
                paymentBasic.Country_code = GetValueOrDefault(clientResp.Country_code, "");
                paymentBasic.Created = GetValueOrDefault(originalInvoice.Date.ToString(), "");
                paymentBasic.Modified = GetValueOrDefault(originalInvoice.Date.ToString(), "");
                paymentBasic.Currency_code = Util.GetDefaultCurrency()?.Rows[0]["Item1"]?.ToString();
                if (!string.IsNullOrWhiteSpace(clientResp.Email))
                {
                    paymentBasic.Email = GetValueOrDefault(clientResp.Email, OtherRepository.GetStoreInfo().Email);
                }
                paymentBasic.First_name = GetValueOrDefault(clientResp.First_name, "");
                paymentBasic.Last_name = GetValueOrDefault(clientResp.Last_name, "");
                paymentBasic.Invoice_id = (long)maximumInvId;
                paymentBasic.Notes = GetValueOrDefault(originalInvoice.Memo, "");
                paymentBasic.Payment_method = SalesRepository.GetPaymentType(saleId.Hdate, saleId.Hno);
                paymentBasic.Phone1 = GetValueOrDefault(clientResp.Phone1, "");
                paymentBasic.Phone2 = GetValueOrDefault(clientResp.Phone2, "");
                paymentBasic.Postal_code = GetValueOrDefault(clientResp.Postal_code, "");
                paymentBasic.Processed = "0";
                paymentBasic.Receipt_notes = GetValueOrDefault(originalInvoice.Memo, "");
                paymentBasic.Response_code = "200";
                paymentBasic.Response_message = "SUCCESS";
                paymentBasic.Staff_id = Convert.ToInt32(EmployeeRepository.GetDaftraStaffId(originalInvoice.RegEmployeeCode));
                paymentBasic.State = "Processed";
                paymentBasic.Status = 1;
                paymentBasic.Transaction_id = GetValueOrDefault(originalInvoice.InvoiceNumber, "");
                paymentBasic.Transaction_type = "!!";
                paymentBasic.Treasury_id = null;
                refundInvoice.InvoicePayment.Add(paymentBasic);

                ProgressHandler.Report(new InvoiceProgressData(80, saleId));
                var paramList = new List<RequestParam>
                {
                    new RequestParam { Param = refundInvoice, Type = ParamType.Content },
                };
                // The receipt is posted without allowNull, so null fields are left out.
                var response = daftraRequest.Post<InsertResponse>(domain + "api2/refund_receipts.json", paramList);

                // Post has already rejected any non-2xx code, so this check turns other 2xx codes,
                // such as 200 or 201, into NotInserted.
                if (response.Code != 202)
                {
                    return AccountSystemLogStatusEnum.NotInserted;
                }

                // we need to update the credit notes here along with the payments as daftra has only 1 gl account for AccoutType+AccountID
                // which means cash account can only be used once
                AccountingSystemLogRepository.CreateInvoiceLogEntry(AccountingSystemEnum.Daftra, AccountSystemLogOperationEnum.RefundInvoice,
                    AccountSystemLogStatusEnum.Done, saleId, response.Id.ToString());
                AccountingSystemLogRepository.CreatePaymentLogEntry(AccountingSystemEnum.Daftra, AccountSystemLogOperationEnum.RefundInvoice,
                    AccountSystemLogStatusEnum.Done, saleId, response.Id.ToString());
                Handler.RefundInvoiceInsertPayments(logId, saleId);

                ProgressHandler.Report(new InvoiceProgressData(100, saleId));
                return AccountSystemLogStatusEnum.Done;
            });
        }

        /// <summary>
        /// Sends one PUT to client_payments for each of the sale's payment methods, tied to the
        /// Daftra invoice id in the log. Errors here skip HandleError and reach the caller as
        /// thrown.
        /// </summary>
        public override void ChangeInvoicePaymentMethod(SaleID sale)
        {
            var payments = DataBuilder.MakePaymentsMethod(sale);
            var invoice = DataBuilder.MakeInvoice(sale);
            GetClients clientResp = GetCustomer(CustomerRepository.GetDaftraClientId(invoice.CustomerCode));

            foreach (var paymentMethod in payments)
            {
                // The payment method name comes from the same BAS_D lookup as in InsertPayments.
                // The country code is read from the culture named in configuration.
                var daftraInvoice = new InvoicePaymentBase()
                {
                    Payment_method = clsDBProcess.DBSelectOneRow("SELECT NAME FROM BAS_D WHERE BASH_CODE+CAST(BASD_CODE AS CHAR(3)) = '" + Convert.ToString(paymentMethod.PayCode)?.Replace("'", "''") + "'", true)?[0],
                    Date = paymentMethod.PaymentDateTime.ToString(),
                    Amount = (double)paymentMethod.Received,
                    Staff_id = Convert.ToInt32(EmployeeRepository.GetDaftraStaffId(invoice.RegEmployeeCode)),
                    Address1 = GetValueOrDefault(clientResp.Address1, ""),
                    Address2 = GetValueOrDefault(clientResp.Address2, ""),
                    Attachment = "",
                    City = GetValueOrDefault(clientResp.City, ""),
                    Country_code = System.Globalization.CultureInfo.GetCultureInfo(clsConfig.codevals("CN100", 19)).ThreeLetterISOLanguageName,
                    Receipt_notes = invoice.Memo,
                    Created = GetValueOrDefault(invoice.Date.ToString(), ""),
                    Modified = GetValueOrDefault(invoice.Date.ToString(), ""),
                    Currency_code = Util.GetDefaultCurrency()?.Rows[0]["item1"]?.ToString(),
                };

                if (!string.IsNullOrWhiteSpace(clientResp.Email))
                {
                    daftraInvoice.Email = GetValueOrDefault(clientResp.Email, OtherRepository.GetStoreInfo().Email);
                }

                daftraInvoice.First_name = GetValueOrDefault(clientResp.First_name, "");
                daftraInvoice.Last_name = GetValueOrDefault(clientResp.Last_name, "");
                // The stored invoice id is text; it is parsed as a decimal and then cast to long.
                daftraInvoice.Invoice_id = (long)clsUtil.str2decimal(AccountingSystemLogRepository.GetDaftraInvoiceId(sale));
                daftraInvoice.Notes = "";
                daftraInvoice.Phone1 = GetValueOrDefault(clientResp.Phone1, "");
                daftraInvoice.Phone2 = GetValueOrDefault(clientResp.Phone2, "");
                daftraInvoice.Postal_code = GetValueOrDefault(clientResp.Postal_code, "");
                daftraInvoice.Processed = "0";
                daftraInvoice.Response_code = "200";
                daftraInvoice.Response_message = "SUCCESS";
                daftraInvoice.State = GetValueOrDefault(clientResp.State, "");
                daftraInvoice.Status = 1;
                daftraInvoice.Transaction_id = GetValueOrDefault(invoice.InvoiceNumber, "");
                daftraInvoice.Transaction_type = "";
                daftraInvoice.Treasury_id = null;

                var paramList = new List<RequestParam> { new RequestParam { Param = daftraInvoice, Type = ParamType.Content } };
                daftraRequest.Put<InsertResponse>(domain + "api2/client_payments.json", paramList);
            }
        }

        /// <summary>
        /// Writes a cashier-in as one Daftra journal and returns its total debit. Any journal
        /// already holding the same cash link is deleted first, so running it again replaces the
        /// entry instead of adding a second one.
        /// </summary>
        public override decimal InsertCashierIn(CashID cashID)
        {
            return HandleError(() =>
            {
                int logId = -1;
                try
                {
                    logId = Handler.InsertCashierInBegin(cashID, AccountSystemLogOperationEnum.CashierIn);
                    ProgressHandler.Report(new CashProgressData(0, cashID));

                    //delete old journal if already exits
                    GetJournalResponse journals = GetJournals();
                    // Journals are matched on Number, which CreateDaftraJournalObject sets from
                    // ToCashLink. The whole journal list is fetched across all pages for this
                    // check.
                    var found = journals.Data.Where(m => m.Journal.Number == cashID.ToCashLink());
                    foreach (var foundJournal in found)
                    {
                        var del = daftraRequest.Delete<Response>(string.Format("{0}api2/journals/{1}.json", domain, foundJournal.Journal.Id));
                        ProgressHandler.Report(new CashProgressData(20, cashID));
                    }

                    // Building the journal after the deletes means the new entry is the only one
                    // left with this number.
                    InsertJournal journal = CreateDaftraJournalObject(cashID, InsertJournalType.CashierIn);
                    ProgressHandler.Report(new CashProgressData(40, cashID));
                    var param = new RequestParam { Param = journal, Type = ParamType.Content };
                    var resp = daftraRequest.Post<InsertResponse>(domain + "api2/journals.json", new List<RequestParam> { param });

                    // The returned total is the summed debit side computed locally, not a figure
                    // read back from Daftra.
                    decimal total = (decimal)journal.Journal.Total_debit;
                    ProgressHandler.Report(new CashProgressData(80, cashID));

                    Handler.CashierInDone(logId, cashID, total);
                    return total;
                }
                catch (Exception exc)
                {
                    throw Handler.InsertCashierInError(logId, cashID, exc);
                }
                finally
                {
                    ProgressHandler.Report(new CashProgressData(100, cashID));
                }
            });
        }

        /// <summary>
        /// Turns a cash or shift record into Daftra's journal shape. The type picks the DataBuilder
        /// method; T must be a CashID for the cash types, or a CashieroutID for the summary
        /// journal.
        /// </summary>
        public InsertJournal CreateDaftraJournalObject<T>(T cashID, InsertJournalType type)
        {
            JournalEntry entry;
            // The builder receives cashID through an as-cast, so a T that does not match the
            // chosen type passes null to the builder.
            switch (type)
            {
                case InsertJournalType.CashierIn:
                    entry = DataBuilder.MakeCashierIn(cashID as CashID);
                    break;
                case InsertJournalType.PayIn:
                    entry = DataBuilder.MakePayIn(cashID as CashID);
                    break;
                case InsertJournalType.PayOut:
                    entry = DataBuilder.MakePayOut(cashID as CashID);
                    break;
                case InsertJournalType.SummeryJournal:
                    entry = DataBuilder.MakeSummeryJournal(cashID as CashieroutID).Journal;
                    break;
                default:
                    throw new Exception("Not handled");
            }

            var journal = new InsertJournal();
            // Only debit lines are summed, and the sum fills both the debit and credit totals.
            // Debit lines of 100 and 50 give 150 for every total field.
            double originalAmount = (double)entry.JournalLines.Where(m => m.Type == JournalEntryLine.TypeEnum.Debit).Sum(m => m.Amount);
            journal.Journal = new JournalBase()
            {
                Description = entry.Notes,
                Is_automatic = false,
                Entity_type = JournalType.JournalEntry.ToString(),
                Currency_credit = originalAmount,
                Currency_debit = originalAmount,
                Currency_code = Util.GetDefaultCurrency()?.Rows[0]["item1"]?.ToString(),
                Alter_description = "",
                Total_debit = originalAmount,
                Total_credit = originalAmount,
                Name = entry.Notes,
                Entity_id = ""
            };

            // The Number set here is the link that later runs search for before they delete.
            // CashID uses ToCashLink and CashieroutID uses ToCashierLink.
            if (cashID as CashID is CashID)
            {
                journal.Journal.Staff_id = EmployeeRepository.GetDaftraStaffId(((CashID)(object)cashID).EmployeeCode);
                journal.Journal.Number = ((CashID)(object)cashID).ToCashLink();
            }
            else if (cashID as CashieroutID is CashieroutID)
            {
                journal.Journal.Staff_id = EmployeeRepository.GetDaftraStaffId(((CashieroutID)(object)cashID).CashierOutEmployeeCode);
                journal.Journal.Number = ((CashieroutID)(object)cashID).ToCashierLink();
            }
            else
            {
                throw new Exception("Not Implemented");
            }

            // Each entry line becomes one transaction, with its amount on either the debit or the
            // credit side and zero on the other. The currency rate is fixed at 1, so currency
            // amounts equal base amounts.
            journal.JournalTransaction = new List<JournalTransactionBase>();
            foreach (var line in entry.JournalLines)
            {
                var transaction = new JournalTransactionBase();
                transaction.Journal_account_id = line.AccountID;
                transaction.Debit = line.Type == JournalEntryLine.TypeEnum.Debit ? (double)line.Amount : 0;
                transaction.Credit = line.Type == JournalEntryLine.TypeEnum.Credit ? (double)line.Amount : 0;
                transaction.Description = line.Description;
                transaction.Alter_description = "";
                transaction.Currency_debit = line.Type == JournalEntryLine.TypeEnum.Debit ? (double)line.Amount : 0;
                transaction.Currency_credit = line.Type == JournalEntryLine.TypeEnum.Credit ? (double)line.Amount : 0;
                transaction.Currency_code = Util.GetDefaultCurrency()?.Rows[0]["item1"]?.ToString();
                transaction.Currency_rate = 1;
                // Debit lines carry the client subkey and credit lines the supplier subkey.
                transaction.Subkey = line.Type == JournalEntryLine.TypeEnum.Debit ? JournalAccountType.client.ToString() : JournalAccountType.supplier.ToString();

                journal.JournalTransaction.Add(transaction);
            }
            return journal;
        }

        /// <summary>
        /// Same delete-then-post flow as InsertCashierIn, using the PayIn builder. The journal is
        /// posted with allowNull, so null fields go out as JSON nulls.
        /// </summary>
        public override decimal InsertPayIn(CashID cashID)
        {
            return HandleError(() =>
            {
                int logId = -1;
                try
                {
                    logId = Handler.InsertPayInBegin(cashID, AccountSystemLogOperationEnum.PayIn);
                    ProgressHandler.Report(new CashProgressData(0, cashID));

                    //delete old journal if already exits
                    GetJournalResponse journals = GetJournals();
                    var found = journals.Data.Where(m => m.Journal.Number == cashID.ToCashLink());
                    foreach (var foundJournal in found)
                    {
                        var del = daftraRequest.Delete<Response>(string.Format("{0}api2/journals/{1}.json", domain, foundJournal.Journal.Id));
                        ProgressHandler.Report(new CashProgressData(20, cashID));
                    }

                    InsertJournal journal = CreateDaftraJournalObject(cashID, InsertJournalType.PayIn);
                    ProgressHandler.Report(new CashProgressData(40, cashID));
                    var param = new RequestParam { Param = journal, Type = ParamType.Content };
                    // Unlike InsertCashierIn, this post keeps null fields in the JSON.
                    var resp = daftraRequest.Post<InsertResponse>(domain + "api2/journals.json", new List<RequestParam> { param }, true);

                    decimal total = (decimal)journal.Journal.Total_debit;
                    ProgressHandler.Report(new CashProgressData(80, cashID));

                    Handler.PayInDone(logId, cashID, total);
                    return total;
                }
                catch (Exception exc)
                {
                    throw Handler.InsertPayInError(logId, cashID, exc);
                }
                finally
                {
                    ProgressHandler.Report(new CashProgressData(100, cashID));
                }
            });
        }

        /// <summary>
        /// Same delete-then-post flow as InsertPayIn, using the PayOut builder. It returns the
        /// summed debit side as the total.
        /// </summary>
        public override decimal InsertPayOut(CashID cashID)
        {
            return HandleError(() =>
            {
                int logId = -1;
                try
                {
                    logId = Handler.InsertPayOutBegin(cashID, AccountSystemLogOperationEnum.PayOut);
                    ProgressHandler.Report(new CashProgressData(0, cashID));

                    //delete old journal if already exits
                    GetJournalResponse journals = GetJournals();
                    var found = journals.Data.Where(m => m.Journal.Number == cashID.ToCashLink());
                    foreach (var foundJournal in found)
                    {
                        var del = daftraRequest.Delete<Response>(string.Format("{0}api2/journals/{1}.json", domain, foundJournal.Journal.Id));
                        ProgressHandler.Report(new CashProgressData(20, cashID));
                    }

                    InsertJournal journal = CreateDaftraJournalObject(cashID, InsertJournalType.PayOut);
                    ProgressHandler.Report(new CashProgressData(40, cashID));
                    var param = new RequestParam { Param = journal, Type = ParamType.Content };
                    var resp = daftraRequest.Post<InsertResponse>(domain + "api2/journals.json", new List<RequestParam> { param }, true);

                    decimal total = (decimal)journal.Journal.Total_debit;
                    ProgressHandler.Report(new CashProgressData(80, cashID));

                    Handler.PayOutDone(logId, cashID, total);
                    return total;
                }
                catch (Exception exc)
                {
                    throw Handler.InsertPayInError(logId, cashID, exc);
                }
                finally
                {
                    ProgressHandler.Report(new CashProgressData(100, cashID));
                }
            });
        }

        /// <summary>
        /// The payments recorded against the sale's Daftra invoice; with no sale, every client
        /// payment. Dates Daftra sends in a form that does not parse come back as DateTime.MinValue.
        /// </summary>
        public override PaymentID[] GetPaymentIDs(SaleID saleAccounting = null)
        {
            return HandleError(() =>
            {
                if (saleAccounting == null)
                {
                    var all = daftraRequest.Get<GetClientPaymentResponse>(domain + "api2/client_payments.json").Data
                        ?? new List<ClientPaymentData>();
                    return all.Where(o => o?.ClientPayment != null)
                        .Select(o => new PaymentID(ParseDaftraDate(o.ClientPayment.Date), o.ClientPayment.Id.ToString(), null))
                        .ToArray();
                }

                string invoiceId = AccountingSystemLogRepository.GetDaftraInvoiceId(saleAccounting);
                if (string.IsNullOrWhiteSpace(invoiceId))
                    throw Handler.InsertInvoiceFirst(saleAccounting);

                // The invoice id is passed as a query filter. Get appends page numbers with "&"
                // because the URL already holds "?".
                var payments = daftraRequest.Get<GetInvoicePaymentResponse>(domain + "api2/invoice_payments.json?invoice_id=" + invoiceId).Data
                    ?? new List<InvoicePaymentData>();
                // The filter is applied again here, so a reply listing other invoices' payments
                // does not leak into this sale.
                return payments.Where(o => o?.InvoicePayment != null && o.InvoicePayment.Invoice_id.ToString() == invoiceId)
                    .Select(o => new PaymentID(ParseDaftraDate(o.InvoicePayment.Date), o.InvoicePayment.Id.ToString(), invoiceId))
                    .ToArray();
            });
        }

        /// <summary>
        /// Deletes, one call each, every payment GetPaymentIDs finds for the sale's invoice. The
        /// invoice itself stays.
        /// </summary>
        public override void DeletePayments(SaleID SaleID)
        {
            HandleError<object>(() =>
            {
                foreach (var payment in GetPaymentIDs(SaleID))
                    daftraRequest.Delete<Response>(domain + "api2/invoice_payments/" + payment.PaymentId + ".json");
                return null;
            });
        }

        /// <summary>
        /// A house-account payment goes to Daftra as one client payment per mapped payment
        /// method, against the client recorded for the customer. Daftra's client record carries
        /// no outstanding balance, so the local payment amount stands in for the balance the
        /// amounts are checked against.
        /// </summary>
        public override void InsertHouseAccountsPayments(HAPaymentID paymentID)
        {
            HandleError<object>(() =>
            {
                var processId = Handler.HouseAccountPaymentStarted(paymentID);
                try
                {
                    ProgressHandler.Report(new PaymentProgressData(10, paymentID));
                    string clientId = CustomerRepository.GetDaftraClientId(paymentID.CustomerCode);
                    if (string.IsNullOrWhiteSpace(clientId))
                        throw Handler.CustomerDoesntExists(processId, paymentID);

                    // The local payment amount is checked instead of a Daftra balance. Zero or a
                    // negative amount stops the call before anything is posted.
                    decimal balance = Convert.ToDecimal(paymentID.Amount);
                    if (balance <= 0)
                        throw Handler.NoBalanceRemaningForCustomer(processId, paymentID);
                    ProgressHandler.Report(new PaymentProgressData(20, paymentID));

                    // The callback runs for each split the base class works out. Each split posts
                    // one client payment with the absolute amount, the registration date as
                    // yyyy-MM-dd, and the local reference as transaction id.
                    CalcPaymentHouseAccount(processId, paymentID, balance, false, (pay, amount) =>
                    {
                        var payment = new InsertClientPayment
                        {
                            Client_id = Convert.ToInt32(clientId),
                            Payment_method = pay.Name,
                            Amount = (double)Math.Abs(amount),
                            Date = paymentID.RegDate.ToString("yyyy-MM-dd"),
                            Transaction_id = paymentID.ToLocalRef(),
                            Status = 1,
                            Currency_code = Util.GetDefaultCurrency()?.Rows[0]["item1"]?.ToString(),
                            Notes = paymentID.CustomerName ?? "",
                        };
                        var paramList = new List<RequestParam> { new RequestParam { Param = payment, Type = ParamType.Content } };
                        daftraRequest.Post<InsertResponse>(domain + "api2/client_payments.json", paramList);
                    });

                    ProgressHandler.Report(new PaymentProgressData(50, paymentID));
                    Handler.HouseAccountPaymentInserted(processId, paymentID);
                }
                catch (Exception ex)
                {
                    throw Handler.HouseAccountPaymentError(processId, paymentID, ex);
                }
                finally
                {
                    ProgressHandler.Report(new PaymentProgressData(100, paymentID));
                }
                return null;
            });
        }

        /// <summary>
        /// Parses with the invariant culture. Null, empty or unparseable text gives
        /// DateTime.MinValue instead of throwing.
        /// </summary>
        private static DateTime ParseDaftraDate(string date)
        {
            return DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : DateTime.MinValue;
        }

        /// <summary>
        /// Inventory adjustments are not sent to Daftra; the method does nothing.
        /// </summary>
        public override void InsertInventoryAdjustment(InventoryAdjustment invAdjustData) { }

        #region Helper Methods

        /// <summary>
        /// Converts JSON text to and from models, adjusting Daftra's values on the way in. The
        /// thread-static fields keep concurrent calls on different threads from sharing state.
        /// </summary>
        public class JsonConversionHandler
        {
            [ThreadStatic]
            private static Type type;
            [ThreadStatic]
            public static JObject copy;

            /// <summary>
            /// Serializes the object, then flattens it with FormatJsonString into a run of quoted
            /// names and values, not JSON. For {"a":1,"b":{"c":"x"}} the result is "a""1""b""c""x".
            /// </summary>
            public static string SerializeObject<T>(T obj)
            {
                string val = "";
                using (var streamReader = new StringReader(JsonConvert.SerializeObject(obj)))
                using (var reader = new JsonTextReader(streamReader))
                {
                    var jObject = JObject.Load(reader);
                    val = FormatJsonString(jObject);
                }
                return val;
            }

            /// <summary>
            /// Walks the tokens depth-first. Each property name is quoted, unless its value is an
            /// array, and each value is quoted. An array adds its upper-cased last path segment
            /// once, then again before every child, so ["p","q"] under tags gives
            /// "TAGS""TAGS""p""TAGS""q".
            /// </summary>
            private static string FormatJsonString(IEnumerable<JToken> json)
            {
                var jsonArray = new StringBuilder();

                try
                {
                    foreach (JToken token in json)
                    {
                        // An array-valued property writes no name here, because the JArray branch
                        // writes the upper-cased name instead.
                        if (token as JProperty != null)
                        {
                            if (!((JProperty)token).Value.GetType().IsEquivalentTo(typeof(JArray)))
                            {
                                jsonArray.Append("\"" + ((JProperty)token).Name + "\"");
                            }
                        }
                        else if (token as JValue != null)
                        {
                            if (((JValue)token) != null)
                            {
                                jsonArray.Append("\"" + ((JValue)token).Value + "\"");
                            }
                        }

                        // The array's path is split on '.' so only the last segment names it. For
                        // a path of "a.tags" the marker is "TAGS".
                        if (token is JArray)
                        {
                            jsonArray.Append("\"" + token.Path.Split('.').Last().ToUpper() + "\"");
                            foreach (var child in token.Children())
                            {
                                jsonArray.Append("\"" + ((JArray)token).Path.Split('.').Last().ToUpper() + "\"");
                                jsonArray.Append(FormatJsonString(Enumerable.Repeat(child, 1)));
                            }
                        }
                        else
                        {
                            jsonArray.Append(FormatJsonString(token.Children()));
                        }
                    }

                    return jsonArray.ToString();
                }
                catch (Exception exc)
                {
                    // Any failure is rethrown as a plain Exception that carries only the message.
                    throw new Exception(exc.Message);
                }
            }

            /// <summary>
            /// Parsing runs in three steps: drop null-valued properties, coerce boolean-like values
            /// against the properties of T, then convert to T. The thread-static type and copy fields
            /// hold state for the current call only, and every call on the same thread overwrites them.
            /// </summary>
            public static T DeserializeObject<T>(string jsonString)
            {
                // The target type is kept so BooleanProcess can look up property types while it
                // walks the tree.
                type = typeof(T);

                var jObject = new JObject();
                using (var streamReader = new StringReader(jsonString))
                using (var reader = new JsonTextReader(streamReader))
                {
                    jObject = JObject.Load(reader);
                }

                // Null-valued properties and null array items are removed first, so they cannot
                // confuse the coercion that follows.
                jObject = RemoveEmptyChildren(jObject) as JObject;
                // BooleanProcess replaces tokens by path in copy. Because copy is the same tree as
                // jObject, the final ToObject sees every replacement.
                copy = jObject;
                BooleanProcess(jObject);
                return copy.ToObject<T>();
            }

            /// <summary>
            /// Coerces values to match the target model. A one-character string on a property that
            /// is bool somewhere in T becomes a bool, for example "1" becomes true through
            /// str2Bool. A JSON boolean on an int property becomes a number.
            /// </summary>
            public static void BooleanProcess(IEnumerable<JToken> jObject)
            {
                foreach (var child in jObject)
                {
                    if (child.Type == JTokenType.Property)
                    {
                        if (child is JProperty prop)
                        {
                            if (prop.Value.Type != JTokenType.Null)
                            {
                                // Only single-character strings are treated as boolean-like, so a
                                // value such as "true" is left for the JSON converter.
                                if (prop.Value.Type == JTokenType.String && prop.Value?.ToString()?.Length == 1)
                                {
                                    if (FindProperty<bool>(type, prop.Name))
                                    {
                                        copy.SelectToken(prop.Path).Replace(clsUtil.str2Bool(prop.Value.ToString()));
                                    }
                                }
                                else if (prop.Value.Type == JTokenType.Boolean && FindProperty<int>(type, prop.Name))
                                {
                                    // A JSON true or false landing on an int property is converted
                                    // through str2int32, so ToObject does not fail on the type
                                    // mismatch.
                                    copy.SelectToken(prop.Path).Replace(clsUtil.str2int32(prop.Value));
                                }
                                // Nested objects and arrays are searched as well, so boolean-like
                                // fields inside invoice or payment arrays get the same treatment.
                                if (prop.Value.Type == JTokenType.Object || prop.Value.Type == JTokenType.Array)
                                {
                                    BooleanProcess(prop.Value.Children());
                                }
                            }
                        }
                    }
                    else if (child.Type == JTokenType.Object)
                    {
                        BooleanProcess(child);
                    }
                }
            }

            /// <summary>
            /// Reports whether T, or any type reachable through its properties, has a property of
            /// exactly type T with that name, ignoring case. Because types are compared exactly, a
            /// bool? property does not match T = bool.
            /// </summary>
            public static bool FindProperty<T>(Type ctype, string name)
            {
                bool success = false;
                foreach (var prop in ctype.GetProperties())
                {
                    // Property types whose name is not a TypeCode name (String, Int32 and so on)
                    // are searched recursively. The nested search comes before the name check on
                    // the same property.
                    if (!Enum.GetNames(typeof(TypeCode)).Contains(prop.PropertyType.Name))
                    {
                        success = FindProperty<T>(prop.PropertyType, name);
                        if (success) break;
                    }
                    if (prop.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase) && prop.PropertyType == typeof(T))
                    {
                        return true;
                    }
                }
                return success;
            }

            /// <summary>
            /// Upper-cases the first character using the current culture and keeps the rest
            /// unchanged. Null throws ArgumentNullException and an empty string throws
            /// ArgumentException.
            /// </summary>
            public static string FirstCharToUpper(string input)
            {
                switch (input)
                {
                    case null: throw new ArgumentNullException(nameof(input));
                    case "": throw new ArgumentException($"{nameof(input)} cannot be empty", nameof(input));
                    default: return input[0].ToString().ToUpper() + input.Substring(1);
                }
            }

            /// <summary>
            /// Returns a new tree without null-valued properties or null array items, recursing
            /// into containers that have values. Empty objects and arrays stay:
            /// {"a":null,"b":[null,1],"c":{}} becomes {"b":[1],"c":{}}.
            /// </summary>
            public static JToken RemoveEmptyChildren(JToken token)
            {
                if (token.Type == JTokenType.Object)
                {
                    JObject copy = new JObject();
                    foreach (JProperty prop in token.Children<JProperty>())
                    {
                        JToken child = prop.Value;
                        // Only containers with children are rebuilt; scalars and empty containers
                        // pass through as they are.
                        if (child.HasValues)
                        {
                            child = RemoveEmptyChildren(child);
                        }
                        if (!IsEmpty(child))
                        {
                            copy.Add(prop.Name, child);
                        }
                    }
                    return copy;
                }
                else if (token.Type == JTokenType.Array)
                {
                    JArray copy = new JArray();
                    foreach (JToken item in token.Children())
                    {
                        JToken child = item;
                        if (child.HasValues)
                        {
                            child = RemoveEmptyChildren(child);
                        }
                        if (!IsEmpty(child))
                        {
                            copy.Add(child);
                        }
                    }
                    return copy;
                }
                return token;
            }

            /// <summary>
            /// Only a JSON null counts as empty. Empty strings, {} and [] are kept.
            /// </summary>
            public static bool IsEmpty(JToken token)
            {
                return (token.Type == JTokenType.Null);
            }
        }

        /// <summary>
        /// One input to a request: a Header param must hold a KeyValuePair&lt;string,string&gt;,
        /// and a Content param holds an object serialized as the JSON body.
        /// </summary>
        public class RequestParam
        {
            public object Param { get; set; }

            public ParamType Type { get; set; }
        }

        public enum ParamType
        {
            Header = 0,
            Content = 1,
        }

        /// <summary>
        /// Sends every HTTP call for one controller through a single HttpClient and cookie
        /// container. It checks each reply with EnsureDaftraResponse, and Get also merges paginated
        /// replies into one object.
        /// </summary>
        private class DaftraRequest
        {
            private DaftraController _controller;
            private int _maxAPICall;
            /// <summary>
            /// Locks header changes in Connect and each send in the methods below, so one wrapper
            /// sends one request at a time.
            /// </summary>
            public object LockAuthChecker { get; } = new object();

            public HttpClient AuthorizedHttpClient { get; set; }

            public CookieContainer Cookies = new CookieContainer();

            /// <summary>
            /// Stores the controller and the call limit, then builds the client with the API key
            /// already in its default headers.
            /// </summary>
            internal DaftraRequest(DaftraController controller, int maxAPICall)
            {
                _controller = controller;
                _maxAPICall = maxAPICall;

                // ServicePointManager is process-wide, so this sets TLS 1.2 for every connection
                // the process makes, not only Daftra's.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                AuthorizedHttpClient = new HttpClient(new HttpClientHandler() { CookieContainer = Cookies });
                AuthorizedHttpClient.DefaultRequestHeaders.Add("APIKEY", _controller.GetConnectionSettings<DaftraConnectionSettings>().APIKEY);
            }

            /// <summary>
            /// Runs the request, calling Connect first while the controller is not in a session and
            /// manual open/close is off. The catch rethrows the exception unchanged.
            /// </summary>
            private T WrapRequest<T>(Func<T> request)
            {
                try
                {
                    T result = default(T);

                    if (!_controller.sessionBegin && !_controller.UseManualOpenCloseConnection)
                    {
                        _controller.Connect();
                        result = request();
                    }
                    else
                    {
                        result = request();
                    }

                    return result;
                }
                catch
                {
                    throw;
                }
            }

            /// <summary>
            /// Posts JSON and parses the reply as T. With allowNull false, null fields are left out
            /// of the body; with true, they are sent as JSON nulls.
            /// </summary>
            internal T Post<T>(string url, List<RequestParam> paramList, bool allowNull = false) where T : InsertResponse
            {
                return WrapRequest(() =>
                {
                    var request = new HttpRequestMessage(HttpMethod.Post, url);
                    var kv = new List<KeyValuePair<string, string>>();
                    // Every Content param replaces request.Content, so when several are given only
                    // the last one is sent. Header params are added to this request only.
                    if (paramList?.Count > 0)
                    {
                        foreach (RequestParam param in paramList)
                        {
                            switch (param.Type)
                            {
                                case ParamType.Header:
                                    KeyValuePair<string, string> pair = (KeyValuePair<string, string>)param.Param;
                                    request.Headers.Add(pair.Key, pair.Value);
                                    break;
                                case ParamType.Content:
                                    if (allowNull)
                                    {
                                        request.Content = new StringContent(JsonConvert.SerializeObject(param.Param), Encoding.UTF8, "application/json");
                                    }
                                    else
                                    {
                                        request.Content = new StringContent(JsonConvert.SerializeObject(param.Param, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), Encoding.UTF8, "application/json");
                                    }

                                    break;
                                default:
                                    throw new Exception();
                            }
                        }
                    }

                    HttpResponseMessage response = null;
                    // The send blocks on .Result under the lock, so the header cannot change
                    // mid-request and calls on one wrapper are serialized.
                    lock (LockAuthChecker)
                    {
                        response = AuthorizedHttpClient.SendAsync(request).Result;
                    }

                    string responseContent = response?.Content?.ReadAsStringAsync()?.Result;
                    // An empty body with an error status throws HttpRequestException here, before
                    // any parsing. A body is parsed even when its status is an error, so Daftra's
                    // own message can surface.
                    if (string.IsNullOrWhiteSpace(responseContent))
                    {
                        response.EnsureSuccessStatusCode();
                    }

                    // The reply goes through RemoveEmptyChildren and the boolean coercion before
                    // it becomes T. EnsureDaftraResponse then throws on any code outside 200 to
                    // 299.
                    var serverResponse = JsonConversionHandler.DeserializeObject<T>(responseContent);
                    EnsureDaftraResponse(serverResponse);
                    request.Content?.Dispose();
                    return serverResponse;
                });
            }

            /// <summary>
            /// Same as Post but with the PUT verb: the same content rules, reply parsing and status
            /// check.
            /// </summary>
            internal T Put<T>(string url, List<RequestParam> paramList, bool allowNull = false) where T : InsertResponse
            {
                return WrapRequest(() =>
                {
                    var request = new HttpRequestMessage(HttpMethod.Put, url);
                    var kv = new List<KeyValuePair<string, string>>();
                    if (paramList?.Count > 0)
                    {
                        foreach (RequestParam param in paramList)
                        {
                            switch (param.Type)
                            {
                                case ParamType.Header:
                                    KeyValuePair<string, string> pair = (KeyValuePair<string, string>)param.Param;
                                    request.Headers.Add(pair.Key, pair.Value);
                                    break;
                                case ParamType.Content:
                                    if (allowNull)
                                    {
                                        request.Content = new StringContent(JsonConvert.SerializeObject(param.Param), Encoding.UTF8, "application/json");
                                    }
                                    else
                                    {
                                        request.Content = new StringContent(JsonConvert.SerializeObject(param.Param, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), Encoding.UTF8, "application/json");
                                    }

                                    break;
                                default:
                                    throw new Exception();
                            }
                        }
                    }

                    HttpResponseMessage response = null;
                    lock (LockAuthChecker)
                    {
                        response = AuthorizedHttpClient.SendAsync(request).Result;
                    }

                    string responseContent = response?.Content?.ReadAsStringAsync()?.Result;
                    if (string.IsNullOrWhiteSpace(responseContent))
                    {
                        response.EnsureSuccessStatusCode();
                    }

                    var serverResponse = JsonConversionHandler.DeserializeObject<T>(responseContent);
                    EnsureDaftraResponse(serverResponse);
                    request.Content?.Dispose();
                    return serverResponse;
                });
            }

            /// <summary>
            /// Sends GET requests page after page while the reply's Pagination shows Page below
            /// Page_count. It returns the last page's object, with the list properties of every
            /// page merged into it in page order.
            /// </summary>
            internal T Get<T>(string url) where T : Response
            {
                return WrapRequest(() =>
                {
                    var tmp = url;
                    var collection = new List<T>();
                    // nextPage counts the pages asked for. Above 1 it tells the merge step below
                    // that there is more than one reply to combine.
                    int nextPage = 1;
                    do
                    {
                        try
                        {
                            HttpResponseMessage response = null;
                            lock (LockAuthChecker)
                            {
                                response = AuthorizedHttpClient.GetAsync(url).Result;
                            }

                            string responseContent = response?.Content?.ReadAsStringAsync()?.Result;
                            if (string.IsNullOrWhiteSpace(responseContent))
                            {
                                response.EnsureSuccessStatusCode();
                            }

                            collection.Add(JsonConversionHandler.DeserializeObject<T>(responseContent));
                            EnsureDaftraResponse(collection.Last());
                            // The next URL is built from the original one, so the page parameters
                            // do not pile up: "x.json" becomes "x.json?page=2", and
                            // "x.json?invoice_id=5" becomes "x.json?invoice_id=5&page=2".
                            if (collection.Last().Pagination != null && collection.Last().Pagination.Page_count > collection.Last().Pagination.Page)
                            {
                                url = tmp + (tmp.Contains("?") ? "&" : "?") + "page=" + (++nextPage);
                            }
                        }
                        catch (Exception exc)
                        {
                            // Any failure on a page, including a non-2xx code, is rethrown as a
                            // new Exception whose message holds the full text of the original.
                            throw new Exception(exc.ToString());
                        }
                    } while (collection.Last().Pagination != null && collection.Last().Pagination.Page_count > collection.Last().Pagination.Page);

                    var ResponseCollects = collection.Last();
                    // For each IList property of the last page, the earlier pages' items are
                    // appended, then the last page's own items are moved behind them. With pages
                    // [A1,A2], [B1] and a last page [L1], the list ends as A1, A2, B1, L1.
                    if (nextPage > 1)
                    {
                        Dictionary<T, IEnumerable<PropertyInfo>> listResponses = new Dictionary<T, IEnumerable<PropertyInfo>>();

                        // The earlier replies and their list properties are collected before any
                        // list is changed.
                        collection.Except(new[] { ResponseCollects }).ToList().ForEach(r =>
                        {
                            listResponses.Add(r, r.GetType().GetProperties().Where(o => typeof(IList).IsAssignableFrom(o.PropertyType)));
                        });
                        foreach (var orginalProp in ResponseCollects.GetType().GetProperties().Where(o => typeof(IList).IsAssignableFrom(o.PropertyType)))
                        {
                            var orginalValue = orginalProp.GetValue(ResponseCollects);
                            if (orginalValue is IList value)
                            {
                                var count = value.Count;

                                //add old values
                                foreach (var values in listResponses)
                                {
                                    // Each earlier page's list is found by the same property name,
                                    // so every property is merged with its own counterpart.
                                    foreach (var list in values.Value.Single(o => o.Name == orginalProp.Name).GetValue(values.Key) as IList)
                                    {
                                        value.Add(list);
                                    }
                                }

                                // count is the number of items the last page brought. Taking that
                                // many from the front and re-adding each one moves them behind the
                                // appended items.
                                if (count > 0)
                                {
                                    var valueCpy = value.OfType<object>().ToArray().Take(count);
                                    foreach (var val in valueCpy.ToArray())
                                    {
                                        value.Remove(val);
                                        value.Add(val);
                                    }
                                }

                                orginalProp.SetValue(ResponseCollects, value);
                            }
                        }
                    }
                    return ResponseCollects;
                });
            }

            /// <summary>
            /// Sends a DELETE and parses the reply as T, with the same empty-body and status checks
            /// as Post.
            /// </summary>
            internal T Delete<T>(string url) where T : Response
            {
                return WrapRequest(() =>
                {
                    HttpResponseMessage response = null;
                    lock (LockAuthChecker)
                    {
                        response = AuthorizedHttpClient.DeleteAsync(url).Result;
                    }

                    string responseContent = response?.Content?.ReadAsStringAsync()?.Result;
                    if (string.IsNullOrWhiteSpace(responseContent))
                    {
                        response.EnsureSuccessStatusCode();
                    }

                    var serverResponse = JsonConversionHandler.DeserializeObject<T>(responseContent);
                    EnsureDaftraResponse(serverResponse);
                    return serverResponse;
                });
            }

            /// <summary>
            /// Throws unless the reply shows a code from 200 to 299. A null reply, or a type that
            /// is neither Response nor InsertResponse, throws "No Response from Daftra".
            /// </summary>
            internal static void EnsureDaftraResponse<T>(T response)
            {
                // The range is inclusive: 200 and 299 pass, 199 and 300 fail. A missing code
                // counts as 0 and fails.
                bool isSuccessfulStatusCode(int val) => val >= 200 && !(val > 299);

                if (response == null) {
                    throw new Exception("No Response from Daftra"); 
                }

                // The cases are tested in order, so any reply that is a Response is judged in the
                // first case with its message.
                switch (response)
                {
                    case Response resp1:
                        if (isSuccessfulStatusCode(resp1?.Code ?? 0))
                        {
                            return;
                        }

                        throw new Exception(resp1?.Message);

                    // An InsertResponse failure becomes one exception listing each validation
                    // error as a "field : message" line.
                    case InsertResponse resp2:
                        if (isSuccessfulStatusCode(resp2?.Code ?? 0))
                        {
                            return;
                        }

                        StringBuilder newString = new StringBuilder();
                        foreach (KeyValuePair<string, string> kvp in resp2.Validation_errors)
                        {
                            newString.AppendLine(kvp.Key + " : " + kvp.Value.ToString());
                        }

                        throw new Exception(newString.ToString());
                    default:
                        throw new Exception("No Response from Daftra");
                }
            }

            private void daz<T>()
            {
                if (DateTime.Now.Date == Properties.Settings.Default.ZohoAPICallCountDateTime.Date)
                {
                    if (Properties.Settings.Default.ZohoAPICallCount >= _maxAPICall)
                    {
                        throw new Exception("Max API calls reached");
                    }
                }
                else
                {
                    Properties.Settings.Default.ZohoAPICallCount = 1;
                    Properties.Settings.Default.ZohoAPICallCountDateTime = DateTime.Now;
                    Properties.Settings.Default.Save();
                }
            }
        }
        #endregion

        #region Insert

        /// <summary>
        /// Returns the Data list of every invoice across all pages. RefundInvoice reads it as a
        /// List&lt;AllInvoiceData&gt;.
        /// </summary>
        public dynamic GetInvoices()
        {
            return HandleError(() =>
            {
                var allInvoiceResponse = daftraRequest.Get<AllInvoiceResponse>(domain + "api2/invoices.json");
                return allInvoiceResponse.Data;
            });
        }

        /// <summary>
        /// Builds the invoice payload for a sale, inserting and caching the Daftra client first
        /// when none is stored. inv becomes Subscription_id only when isRefund is true. The Payment
        /// list starts empty for the caller to fill.
        /// </summary>
        public InsertInvoice MakeDaftraInvoice(SaleID salesId, long? inv = 0, bool isRefund = false)
        {
            var result = new InsertInvoice();
            var invoice = DataBuilder.MakeInvoice(salesId);
            string clientId = CustomerRepository.GetDaftraClientId(invoice.CustomerCode);
            bool addCustomer = false;
            // When no client id is stored, InsertCustomer creates the client and stores its id.
            // Its return value is turned into the id string used below.
            if (string.IsNullOrWhiteSpace(clientId))
            {
                clientId = InsertCustomer(DataBuilder.MakeCustomer(invoice.CustomerCode)).ToString();
                addCustomer = true;
            }
            GetClients clientResp = GetCustomer(clientId);
            // A newly inserted client is cached, so later GetCustomer calls in this controller
            // return it without a request.
            if (addCustomer)
            {
                clients.Add(clientResp);
            }

            // The store id comes from this POS's settings and is repeated on every line item.
            long storeId = SettingsRepository.GetDaftraStoreId(clsUtil.getposid());
            long staffId = EmployeeRepository.GetDaftraStaffId(invoice?.RegEmployeeCode);
            // The date is sent as yyyy-MM-dd. No is the sale's CheckLink, which RefundInvoice
            // later matches to find this invoice.
            result.Invoice = new EntityBase
            {
                Date = invoice?.Date.ToString("yyyy-MM-dd"),
                Client_id = (long)clientResp?.Id,
                Client_email = GetValueOrDefault(clientResp.Email, OtherRepository.GetStoreInfo().Email),
                Client_active_secondary_address = false,
                Client_address1 = GetValueOrDefault(clientResp?.Address1, ""),
                Client_address2 = GetValueOrDefault(clientResp?.Address2, ""),
                Client_business_name = GetValueOrDefault(clientResp?.Business_name, ""),
                Client_city = GetValueOrDefault(clientResp?.City, ""),
                Client_country_code = GetValueOrDefault(clientResp?.Country_code, ""),
                Client_first_name = GetValueOrDefault(clientResp?.First_name, ""),
                Client_last_name = GetValueOrDefault(clientResp?.Last_name, ""),
                Client_postal_code = GetValueOrDefault(clientResp?.Postal_code, ""),
                Client_secondary_address1 = GetValueOrDefault(clientResp?.Secondary_address1, ""),
                Client_secondary_address2 = GetValueOrDefault(clientResp?.Secondary_address2, ""),
                Client_secondary_city = GetValueOrDefault(clientResp?.Secondary_city, ""),
                Client_secondary_country_code = GetValueOrDefault(clientResp?.Secondary_country_code, ""),
                Client_secondary_name = GetValueOrDefault(clientResp?.Secondary_name, ""),
                Client_secondary_postal_code = GetValueOrDefault(clientResp?.Postal_code, ""),
                Client_secondary_state = GetValueOrDefault(clientResp?.Secondary_state, ""),
                Client_state = GetValueOrDefault(clientResp?.State, ""),
                Currency_code = Util.GetDefaultCurrency()?.Rows[0]["Item1"]?.ToString(),
                QR_code_url = "",
                Deposit = 0,
                Deposit_Type = 0,
                Discount = 0,
                Discount_amount = (invoice.Discount.HasValue) ? (double)invoice.Discount.Value : 0,
                Draft = false,
                Requisition_delivery_status = null,
                Follow_up_status = null,
                Html_notes = "",
                Invoice_html_url = "",
                Invoice_layout_id = null,
                Invoice_pdf_url = "",
                Is_offline = false,
                Notes = invoice.Memo,
                POS_shift_id = null,
                PO_number = invoice?.InvoiceNumber,
                Store_id = storeId,
                Staff_id = staffId,
                Shipping_options = "",
                Name = null,
                No = salesId.CheckLink,
                Subscription_id = isRefund ? inv : null,
                Work_order_id = null,
                Estimate_id = 0
            };

            result.InvoiceItem = new List<InvoiceItem>();
            // The lines follow the same rules as in RefundInvoice: a quantity of zero counts as 1,
            // other quantities are truncated to whole units, and only Item lines get a product id.
            foreach (var line in invoice.Lines)
            {
                var invoiceLine = new InvoiceItem()
                {
                    Item = line.ItemRef,
                    Description = line.Discription,
                    Discount = Convert.ToDouble(line.DiscountAmount),
                    Discount_type = line.IsDiscountPercentage ? 1 : 2,
                    Product_id = line.Type == InvoiceLineType.Item ? ItemRepository.GetDaftraProductId(line.ItemRef) : -1,
                    Store_id = storeId,
                    Quantity = line.Qty == default(decimal) ? 1 : Math.Abs(Convert.ToInt32(line.Qty)),
                };
                // A null Amount, or a null TaxAmount on a tax-included line, prices the line at 0.
                // For example, Amount 20 with Qty 4 and tax excluded gives a unit price of 5.
                invoiceLine.Unit_price = Math.Abs(Convert.ToDouble(((line.TaxType != TaxType.TaxIncluded) ? (line.Amount ?? 0) : (line.Amount + line.TaxAmount ?? 0)) / (decimal)invoiceLine.Quantity));
                // Credit and refund lines are sent with a negative unit price, so they reduce the
                // invoice total.
                if (line.Type == InvoiceLineType.CreditLine || line.Type == InvoiceLineType.RefundLine)
                {
                    invoiceLine.Unit_price = -1 * invoiceLine.Unit_price;
                }
                if (line.TaxID != null)
                {
                    invoiceLine.Tax1 = clsUtil.str2int32(line.TaxID);
                }
                result.InvoiceItem.Add(invoiceLine);
            }
            // Charge lines are summed into Shipping_amount as well as being sent as line items.
            result.Invoice.Shipping_amount = invoice.Lines.Where(m => m.Type == InvoiceLineType.Charges).Sum(m => Convert.ToDouble(m.Amount));
            // These fields are set to empty objects, so they serialize as {} and not as null, even
            // when the invoice is posted with allowNull.
            result.DocumentTitle = new object();
            result.Document = new object();
            result.InvoiceCustomField = new object();
            result.DepositObj = new object();
            result.Payment = new List<PaymentBase>();
            return result;
        }

        /// <summary>
        /// Returns every journal account across all pages, since Get follows pagination itself.
        /// </summary>
        public object GetJournalAccounts(int limit = 20, int page = 1)
        {
            return HandleError(() =>
            {
                var journalAccounts = daftraRequest.Get<JournalAccountResponse>(domain + "api2/journal_accounts.json");
                return journalAccounts.Data;
            });
        }

        /// <summary>
        /// Returns the whole journal response, across all pages. The cash operations search its
        /// Data for journals to delete.
        /// </summary>
        public dynamic GetJournals()
        {
            return HandleError(() =>
            {
                var response = daftraRequest.Get<GetJournalResponse>(domain + "api2/journals.json");
                return response;
            });
        }
        #endregion
        #endregion

        /// <summary>
        /// Clears only the local cache and reports success; nothing is deleted in Daftra, whatever
        /// deleteAccountingData is.
        /// </summary>
        public override bool OnClear(bool deleteAccountingData, GeneralProgress progress)
        {
            ClearCache();
            return true;
        }

        /// <summary>
        /// Returns a fallback for null input or blank strings. A number comes back unchanged, and a
        /// non-blank string comes back as itself. Any other type, such as bool or DateTime, gives
        /// null: GetValueOrDefault(" ", "x") is "x", and GetValueOrDefault(true) is null.
        /// </summary>
        public static dynamic GetValueOrDefault<T>(T obj, string defaultVal = "")
        {
            if (obj == null)
            {
                return defaultVal;
            }

            // The type is chosen from the runtime value, so a boxed int sent as object still takes
            // the numeric branch.
            switch (Type.GetTypeCode(obj.GetType()))
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return obj;

                // Whitespace-only strings count as blank and get the fallback.
                case TypeCode.String:
                    return !string.IsNullOrWhiteSpace(obj.ToString())
                        ? obj.ToString()
                        : defaultVal;

                // Types not listed above get null, not the fallback.
                default:
                    return null;
            }
        }
    }
}
